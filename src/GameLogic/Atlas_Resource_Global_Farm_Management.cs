/*
 * Passes this object's activation state to the Window_Global_Farm_Management component on m_Window
 * through Tab_Enable and Tab_Disable, and skips both calls while m_Window is unassigned.
 */
using UnityEngine;

namespace GameLogic
{
    public class Atlas_Resource_Global_Farm_Management : MonoBehaviour
    {
        private void OnDisable()
        {
            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Global_Farm_Management>().Tab_Disable();
        }

        private void OnEnable()
        {
            // Reuses OnDisable so that each enable calls Tab_Disable before Tab_Enable.
            OnDisable();

            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Global_Farm_Management>().Tab_Enable();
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
