using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Moves the game date on one day each time a day's worth of seconds has passed; the speed
    /// buttons of Panel_Company pick how long a day lasts.
    /// </summary>
    public class GameUpdater : MonoBehaviour
    {
        public GameObject m_Panel_Company;

        // seconds that one game day lasts
        public float m_fCONST_DAY_SEC_NORMAL = 2.0f;
        public float m_fCONST_DAY_SEC_FAST = 0.5f;
        public float m_fCONST_DAY_SEC_TEST = 0.1f;

        private float m_fDaySec;
        private float m_fTime = 0.0f;

        public void Set_NormalTimeMode()
        {
            m_fDaySec = m_fCONST_DAY_SEC_NORMAL;
        }

        public void Set_FastTimeMode()
        {
            m_fDaySec = m_fCONST_DAY_SEC_FAST;
        }

        public void Set_TestTimeMode()
        {
            m_fDaySec = m_fCONST_DAY_SEC_TEST;
        }

        void Update()
        {
            if (false == GetComponent<GameLogicData>().IsReady())
                return;

            m_fTime += Time.deltaTime;
            if (m_fTime >= m_fDaySec)
            {
                m_fTime -= m_fDaySec;

                GameLogicData_LoadSave t_GameLogicData_LoadSave = GetComponent<GameLogicData_LoadSave>();
                t_GameLogicData_LoadSave.m_CurrentGameTime = t_GameLogicData_LoadSave.m_CurrentGameTime.AddDays(1);

                m_Panel_Company.GetComponent<Panel_Company>().Refresh_Date();
            }
        }
    }
}
