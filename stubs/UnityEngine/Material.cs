// Stand-in for the Unity 4 engine's Material: keeps the colours set on it; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private Dictionary<string, Color> m_vColors = new Dictionary<string, Color>();

        public void SetColor(string a_strProperty, Color a_Color)
        {
            m_vColors[a_strProperty] = a_Color;
        }

        public Color GetColor(string a_strProperty)
        {
            Color t_Color;
            m_vColors.TryGetValue(a_strProperty, out t_Color);
            return t_Color;
        }
    }
}
