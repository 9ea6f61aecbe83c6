using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Keeps the root of the interface, so that a language change can localize every label under
    /// it, shown or hidden.
    /// </summary>
    public class UI_Common_String
    {
        private static GameObject m_UI_STRING_OBJECT = null;

        public static void Set_UI_STRING_OBJECT(ref GameObject a_Object)
        {
            m_UI_STRING_OBJECT = a_Object;
        }

        public static void Changed_Localize()
        {
            foreach (Custom_UILocalize t_Localize in m_UI_STRING_OBJECT.GetComponentsInChildren<Custom_UILocalize>(true))
            {
                t_Localize.Localize();
            }
        }
    }
}
