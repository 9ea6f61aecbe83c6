/*
 * Forwards enable and disable events of this object to Tab_Enable and Tab_Disable on the
 * Window_Global_Inventory_CEOItem component held by m_Window, and skips the calls while m_Window
 * is unassigned.
 */
using UnityEngine;

namespace GameLogic
{
    public class Atlas_Resource_Global_Inventory_CEOItem : MonoBehaviour
    {
        private void OnDisable()
        {
            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Global_Inventory_CEOItem>().Tab_Disable();
        }

        private void OnEnable()
        {
            // Calls the disable path first, so Tab_Enable always follows a Tab_Disable.
            OnDisable();

            if (null == m_Window)
                return;
            m_Window.GetComponent<Window_Global_Inventory_CEOItem>().Tab_Enable();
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
