using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Main control board and the global statistics shown over the world map.
    /// </summary>
    public class Panel_MainControl : MonoBehaviour
    {
        public GameObject m_GAMELOGIC;
        public GameObject m_MainControlBoard;
        public GameObject m_GlobalVisualStatistics;

        public bool IsShow_MainControlBoard()
        {
            return m_MainControlBoard.active;
        }

        public void Show_MainControlBoard()
        {
            m_MainControlBoard.SetActive(true);
        }

        public void SetVisible_GlobalVisualStatistics(bool a_b)
        {
            m_GlobalVisualStatistics.SetActive(a_b);
        }

        /// <summary>
        /// The farm button: like Panel_Company.Clicked_Panel_Company, nothing while another window
        /// or X window is open.
        /// </summary>
        public void Clicked_Panel_Global_Farm(GameObject a_Type)
        {
            GameOnOffManager t_GameOnOffManager = m_GAMELOGIC.GetComponent<GameOnOffManager>();

            if (t_GameOnOffManager.IsVisible_Window() ||
                t_GameOnOffManager.IsVisible_X_Window())
                return;

            t_GameOnOffManager.SetOnOff_Window(eUIWindowType.Global_Farm, 0, true, true);
        }
    }
}
