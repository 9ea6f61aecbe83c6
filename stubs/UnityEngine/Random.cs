// Stand-in for the Unity 4 engine's Random.
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random s_Random = new System.Random();

        /// <summary>
        /// From a_nMin up to, but not including, a_nMax.
        /// </summary>
        public static int Range(int a_nMin, int a_nMax)
        {
            return a_nMax <= a_nMin ? a_nMin : s_Random.Next(a_nMin, a_nMax);
        }

        /// <summary>
        /// From a_fMin to a_fMax, both included.
        /// </summary>
        public static float Range(float a_fMin, float a_fMax)
        {
            return a_fMin + (float)s_Random.NextDouble() * (a_fMax - a_fMin);
        }
    }
}
