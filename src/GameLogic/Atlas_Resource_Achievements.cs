/*
 * Forwards this object's enable and disable events to Tab_Enable and Tab_Disable on the
 * Window_Company_Achievements component of m_Window, and does nothing while m_Window is
 * unassigned.
 */
using UnityEngine;

namespace GameLogic
{
    public class Atlas_Resource_Achievements : MonoBehaviour
    {
        private void OnDisable()
        {
            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Company_Achievements>().Tab_Disable();
        }

        private void OnEnable()
        {
            // Runs the disable path first, so Tab_Enable is always preceded by a Tab_Disable call.
            OnDisable();

            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Company_Achievements>().Tab_Enable();
        }

        private void Start()
        {

        }

        private void Update()
        {

        }
        public GameObject m_Window;
    };
}
