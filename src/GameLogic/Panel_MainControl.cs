using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Main control board and the global statistics shown over the world map.
    /// </summary>
    public class Panel_MainControl : MonoBehaviour
    {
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
    }
}
