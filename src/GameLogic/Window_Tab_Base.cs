using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Base of the tab windows that the Atlas_Resource_* components switch: with the tab's content
    /// shown its button is highlighted, otherwise plain. The fields are the tab fields of
    /// Window_Company_Setup.
    /// </summary>
    public class Window_Tab_Base : MonoBehaviour
    {
        public GameObject m_Tab_New;
        public GameObject m_Tab_Highlight_Btn;
        public GameObject m_Tab_SlicedSprite_Btn;

        public void SetTab_New(bool a_b)
        {
            m_Tab_New.SetActive(a_b);
        }

        public virtual void Tab_Enable()
        {
            m_Tab_Highlight_Btn.SetActive(true);
            m_Tab_SlicedSprite_Btn.SetActive(false);
        }

        public void Tab_Disable()
        {
            m_Tab_Highlight_Btn.SetActive(false);
            m_Tab_SlicedSprite_Btn.SetActive(true);
        }
    }
}
