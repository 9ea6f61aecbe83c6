// Stand-in for the Unity 4 engine's Input: there is no touch screen here.
namespace UnityEngine
{
    public static class Input
    {
        public static int touchCount
        {
            get { return 0; }
        }

        public static void ResetInputAxes()
        {
        }
    }
}
