// Stand-in for the Unity 4 engine's Vector3.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float a_fX, float a_fY, float a_fZ)
        {
            x = a_fX;
            y = a_fY;
            z = a_fZ;
        }

        public static Vector3 up
        {
            get { return new Vector3(0f, 1f, 0f); }
        }

        public static Vector3 operator +(Vector3 a_A, Vector3 a_B)
        {
            return new Vector3(a_A.x + a_B.x, a_A.y + a_B.y, a_A.z + a_B.z);
        }

        public static Vector3 operator -(Vector3 a_A, Vector3 a_B)
        {
            return new Vector3(a_A.x - a_B.x, a_A.y - a_B.y, a_A.z - a_B.z);
        }

        public static Vector3 operator *(Vector3 a_A, float a_f)
        {
            return new Vector3(a_A.x * a_f, a_A.y * a_f, a_A.z * a_f);
        }

        /// <summary>
        /// a_fT is clamped to 0..1.
        /// </summary>
        public static Vector3 Lerp(Vector3 a_From, Vector3 a_To, float a_fT)
        {
            a_fT = Mathf.Clamp01(a_fT);
            return a_From + (a_To - a_From) * a_fT;
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }
}
