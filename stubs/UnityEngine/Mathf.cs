// Stand-in for the Unity 4 engine's Mathf.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public static float Sin(float a_f)
        {
            return (float)Math.Sin(a_f);
        }

        public static float Clamp01(float a_f)
        {
            return a_f < 0f ? 0f : (a_f > 1f ? 1f : a_f);
        }

        /// <summary>
        /// Goes from 0 up to a_fLength and back down, over and over.
        /// </summary>
        public static float PingPong(float a_fT, float a_fLength)
        {
            float t_f = a_fT % (a_fLength * 2f);
            if (t_f < 0f)
                t_f += a_fLength * 2f;
            return a_fLength - Math.Abs(t_f - a_fLength);
        }
    }
}
