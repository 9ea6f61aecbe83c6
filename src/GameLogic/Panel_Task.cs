using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Task panel; only its title is localized here.
    /// </summary>
    public class Panel_Task : MonoBehaviour
    {
        public GameObject m_Title_Label;

        public void OnLocalize()
        {
            m_Title_Label.GetComponent<Custom_UILocalize>().Localize();
        }
    }
}
