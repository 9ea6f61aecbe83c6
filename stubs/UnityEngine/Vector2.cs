// Stand-in for the Unity 4 engine's Vector2.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float a_fX, float a_fY)
        {
            x = a_fX;
            y = a_fY;
        }
    }
}
