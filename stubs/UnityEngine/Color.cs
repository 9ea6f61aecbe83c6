// Stand-in for the Unity 4 engine's Color.
namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float a_fR, float a_fG, float a_fB, float a_fA)
        {
            r = a_fR;
            g = a_fG;
            b = a_fB;
            a = a_fA;
        }

        public Color(float a_fR, float a_fG, float a_fB) : this(a_fR, a_fG, a_fB, 1f)
        {
        }

        public static Color white
        {
            get { return new Color(1f, 1f, 1f, 1f); }
        }

        public static Color Lerp(Color a_From, Color a_To, float a_fT)
        {
            a_fT = Mathf.Clamp01(a_fT);
            return new Color(a_From.r + (a_To.r - a_From.r) * a_fT, a_From.g + (a_To.g - a_From.g) * a_fT,
                             a_From.b + (a_To.b - a_From.b) * a_fT, a_From.a + (a_To.a - a_From.a) * a_fT);
        }

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }
}
