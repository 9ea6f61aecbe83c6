using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Farm management tab of the global farm window (beside Window_Global_Farm). The farm is "new"
    /// until this tab is first shown.
    /// </summary>
    public class Window_Global_Farm_Management : Window_Tab_Base
    {
        public GameObject m_GAMELOGIC;

        private GameLogicData_LoadSave c_GameLogicData_LoadSave = null;

        public bool Check_New()
        {
            return eHaveStatus.NotHave_NotSee == c_GameLogicData_LoadSave.m_S_GlobalFarm;
        }

        public override void Tab_Enable()
        {
            base.Tab_Enable();

            if (eHaveStatus.NotHave_NotSee == c_GameLogicData_LoadSave.m_S_GlobalFarm)
            {
                c_GameLogicData_LoadSave.m_S_GlobalFarm = eHaveStatus.NotHave;
            }

            GetComponent<Window_Global_Farm>().Check_New();
        }

        /// <summary>
        /// Shows the tab again after a cash store purchase, when it is the tab on screen.
        /// </summary>
        public void Refresh_For_CashStore()
        {
            if (m_Tab_Highlight_Btn.active)
            {
                Tab_Enable();
            }
        }

        public void OnGameInit()
        {
            c_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();
        }

        public void OnGameLoaded()
        {
            GetComponent<Window_Global_Farm>().Check_New();
        }
    }
}
