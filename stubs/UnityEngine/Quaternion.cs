// Stand-in for the Unity 4 engine's Quaternion (degrees; Euler turns about z, then x, then y).
using System;

namespace UnityEngine
{
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float a_fX, float a_fY, float a_fZ, float a_fW)
        {
            x = a_fX;
            y = a_fY;
            z = a_fZ;
            w = a_fW;
        }

        public static Quaternion identity
        {
            get { return new Quaternion(0f, 0f, 0f, 1f); }
        }

        public static Quaternion AngleAxis(float a_fDegrees, Vector3 a_vAxis)
        {
            double t_Length = Math.Sqrt(a_vAxis.x * a_vAxis.x + a_vAxis.y * a_vAxis.y + a_vAxis.z * a_vAxis.z);
            if (0.0 == t_Length)
                return identity;
            double t_Half = a_fDegrees * Math.PI / 360.0;
            double t_Sin = Math.Sin(t_Half) / t_Length;
            return new Quaternion((float)(a_vAxis.x * t_Sin), (float)(a_vAxis.y * t_Sin), (float)(a_vAxis.z * t_Sin), (float)Math.Cos(t_Half));
        }

        public static Quaternion Euler(float a_fX, float a_fY, float a_fZ)
        {
            return AngleAxis(a_fY, Vector3.up) * AngleAxis(a_fX, new Vector3(1f, 0f, 0f)) * AngleAxis(a_fZ, new Vector3(0f, 0f, 1f));
        }

        public static Quaternion Inverse(Quaternion a_Q)
        {
            return new Quaternion(-a_Q.x, -a_Q.y, -a_Q.z, a_Q.w);
        }

        public static Quaternion operator *(Quaternion a_A, Quaternion a_B)
        {
            return new Quaternion(
                a_A.w * a_B.x + a_A.x * a_B.w + a_A.y * a_B.z - a_A.z * a_B.y,
                a_A.w * a_B.y + a_A.y * a_B.w + a_A.z * a_B.x - a_A.x * a_B.z,
                a_A.w * a_B.z + a_A.z * a_B.w + a_A.x * a_B.y - a_A.y * a_B.x,
                a_A.w * a_B.w - a_A.x * a_B.x - a_A.y * a_B.y - a_A.z * a_B.z);
        }
    }
}
