/*
 * Drives the company summary panel: rank label, experience bar, in-game date, company name, an
 * achievement "new" marker and the game speed buttons. Calls must come in order: OnGameInit caches
 * the GameOnOffManager and GameLogicData_LoadSave components from m_GAMELOGIC and hides every
 * speed button, then OnGameLoaded restores the saved speed and calls Refresh_UI. Every refresh
 * reads its values from the cached save-data component. Button handlers open the Company window on
 * a given tab, switch speed, or show message boxes through the manager. Press and click handlers
 * set m_bClickedUIArea, which LateUpdate clears once no touches remain.
 */
using System;
using UnityEngine;





namespace GameLogic
{
    public class Panel_Company : MonoBehaviour
    {
        public GameObject m_UI_Event_Handler;
        public GameObject m_GAMELOGIC;
        
        /// <summary>
        /// Container for the panel's contents, switched on and off by SetVisible.
        /// </summary>
        public GameObject m_Root;

        public GameObject m_BG;
        public GameObject m_Exp_ScrollBar;
        public GameObject m_Rank_Label;
        public GameObject m_Date_Label;
        public GameObject m_Company_Label_Default;
        public GameObject m_Company_Label;

        public GameObject m_New;

        /// <summary>
        /// Both component caches stay null until OnGameInit runs, so the refresh and click methods
        /// that use them must not run before it.
        /// </summary>
        private GameOnOffManager c_GameOnOffManager = null;
        private GameLogicData_LoadSave c_GameLogicData_LoadSave = null;

        public GameObject m_Window_Company;

        #region Private

        private String m_strTemp = "";

        /// <summary>
        /// Read through GetClickedUIArea. It stays true for as long as a touch that began on this
        /// panel's UI is held.
        /// </summary>
        private bool m_bClickedUIArea = false;
        #endregion

        public GameObject m_TestTimeMode_Btn = null;
        public GameObject m_FastTimeMode_Btn = null;
        public GameObject m_NormalTimeMode_Btn = null;

        public GameObject m_THIS_IS_HARD_MODE_BTN = null;

        #region C_MainGame_Button_01_OnOff

        private Boolean GetVisible()
        {
            return m_Root.active;
        }
        private void SetVisible(Boolean a_b)
        {
            m_Root.SetActive(a_b);
        }

        private void SetRank()
        {
            m_Rank_Label.GetComponent<Custom_UILocalize>().Localize();
        }
        /// <summary>
        /// Values outside 0 to 100 are ignored and the bar keeps its old size. For example, 45
        /// gives barSize 0.45, and the 100f keeps the division from rounding down to 0.
        /// </summary>
        private void SetExp( int a_Value_0_100 )
        {
            if( 0 > a_Value_0_100 || 100 < a_Value_0_100 )
                return;

            m_Exp_ScrollBar.GetComponent<UIScrollBar>().barSize = (a_Value_0_100 / 100f);
        }

        private void SetDate(ref System.DateTime a_Time)
        {
            // Writes the date as a four-digit year, two-digit month and two-digit day, joined by
            // hyphens.
            m_Date_Label.GetComponent<UILabel>().text = (a_Time.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// The real label is always activated and localized first. It is then hidden again and the
        /// default label shown if the save data says the name was never changed.
        /// </summary>
        private void SetCompanyName()
        {
            m_Company_Label.SetActive(true);

            m_Company_Label.GetComponent<Custom_UILocalize>().Localize();

            if (false == c_GameLogicData_LoadSave.m_S_CompanyName_Changed)
            {
                m_Company_Label_Default.SetActive(true);
                m_Company_Label.SetActive(false);
            }
            else
            {
                m_Company_Label_Default.SetActive(false);
            }
        }

        public Boolean GetVisible_New()
        {
            return m_New.active;
        }
        public void SetVisible_New(Boolean a_b)
        {
            m_New.SetActive(a_b);
        }

        public void Refresh_Rank_Exp()
        {
            SetRank();
            SetExp(c_GameLogicData_LoadSave.m_EXP_Percentage);
        }
        public void Refresh_Date()
        {
            SetDate(ref c_GameLogicData_LoadSave.m_CurrentGameTime);
        }
        public void Refresh_CompanyName()
        {
            SetCompanyName();

        }
        /// <summary>
        /// Checks the first 55 achievement slots and shows the New marker for the first one whose
        /// value is at least 1 and is still Not_Confirm. It only ever turns the marker on, never
        /// off. Both arrays must hold at least 55 entries.
        /// </summary>
        public void Refresh_CompanyAchievement()
        {
            for (int j = 0; j < 55; j++)
            {
                if ( 1 <= (int)c_GameLogicData_LoadSave.m_vS_Achievements_Value[j] &&
                     eNewNotify.Not_Confirm == c_GameLogicData_LoadSave.m_vS_Achievements_NewNotify[j] )
                {
                    SetVisible_New(true);
                    break;
                }
            }

        }

        /// <summary>
        /// The Window_Company lock and new checks run before the labels are refreshed.
        /// </summary>
        public void Refresh_UI()
        {
            Check_Lock();
            Check_New();
            
            Refresh_Rank_Exp();
            Refresh_Date();
            Refresh_CompanyName();
            Refresh_CompanyAchievement();
        }

        void Check_Lock()
        {
            m_Window_Company.GetComponent<Window_Company>().Check_Lock();
        }

        void Check_New()
        {
            m_Window_Company.GetComponent<Window_Company>().Check_New();
        }
        #endregion

        #region Button Input

        public Boolean GetClickedUIArea()
        {
            return m_bClickedUIArea;
        }

        /// <summary>
        /// The flag is set before the event is forwarded to GameWorld_UIEventHandler. With mouse
        /// input Input.touchCount is 0, so LateUpdate clears the flag at the end of the same frame.
        /// </summary>
        public void OnPress_UIArea(GameObject a_Type)
        {
            m_bClickedUIArea = true;

            if (StaticDataSingleton.m_bDebugLogMode) {}

            m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnPress_UIArea(a_Type);
        }

        public void OnClick_UIArea(GameObject a_Type)
        {
            m_bClickedUIArea = true;

            if (StaticDataSingleton.m_bDebugLogMode) {}

            m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnClick_UIArea(a_Type);
        }

        /// <summary>
        /// During the tutorial this only plays the Open_Insufficient sound. If any window or X
        /// window is already open, the click is ignored. Otherwise it opens the Company window with
        /// index 0.
        /// </summary>
        public void Clicked_Panel_Company(GameObject a_Type)
        {
            //---------TUTORIAL-----------
            if ( true == c_GameLogicData_LoadSave.IsTutorialStatus() )
            {
                m_GAMELOGIC.GetComponent<GameOnOffManager>().Spawn_SoundEffect(eGameSoundEffectType.Open_Insufficient);
                return;
            }

            if (c_GameOnOffManager.IsVisible_Window() ||
                c_GameOnOffManager.IsVisible_X_Window())
                return;

            if (StaticDataSingleton.m_bDebugLogMode) { }

            c_GameOnOffManager.SetOnOff_Window(eUIWindowType.Company, 0, true, true);
        }

        /// <summary>
        /// Uses the same guards as Clicked_Panel_Company, but opens the Company window with index
        /// 2.
        /// </summary>
        public void Clicked_Panel_SetupIcon(GameObject a_Type)
        {
            //---------TUTORIAL-----------
            if (true == c_GameLogicData_LoadSave.IsTutorialStatus())
            {
                m_GAMELOGIC.GetComponent<GameOnOffManager>().Spawn_SoundEffect(eGameSoundEffectType.Open_Insufficient);
                return;
            }

            if (c_GameOnOffManager.IsVisible_Window() ||
                c_GameOnOffManager.IsVisible_X_Window())
                return;

            if (StaticDataSingleton.m_bDebugLogMode) { }

            c_GameOnOffManager.SetOnOff_Window(eUIWindowType.Company, 2, true, true);

        }


        public void Clicked_Panel_SetTestTimeMode(GameObject a_Type)
        {
            if (StaticDataSingleton.m_bDebugLogMode) { }
        }
        /// <summary>
        /// Fast mode requires IsPurchaseDiamond. Without it, the OK message box and the diamond
        /// insufficient-cost effect appear only if no Y message box is already showing. The method
        /// then returns with the speed unchanged.
        /// </summary>
        public void Clicked_Panel_SetFastTimeMode(GameObject a_Type)
        {
            if (StaticDataSingleton.m_bDebugLogMode) { }

            if (false == c_GameLogicData_LoadSave.IsPurchaseDiamond())
            {
                if (false == m_GAMELOGIC.GetComponent<GameOnOffManager>().IsVisible_Y_MessageBox())
                {
                    m_GAMELOGIC.GetComponent<GameOnOffManager>().SetOnOff_Y_MessageBox(eUIMessageBox_Y.OK, eUIMessageBox_Y_TypeValue.OK_Need_Diamond_For_Use_FastTimeMode, true, eGameCostType.None, eGamePrizeType.None, 0, 0, 0);

                    m_GAMELOGIC.GetComponent<GameOnOffManager>().Apply_Insufficient_Cost(eGameCostType.Diamond);
                }

                return;
            }

            // Speed 2 is read back as fast mode by OnGameLoaded.
            c_GameLogicData_LoadSave.m_S_GameSpeed = 2;

            m_GAMELOGIC.GetComponent<GameUpdater>().Set_FastTimeMode();

            // Swaps which button sprite is drawn: fast is hidden and normal is shown. It also
            // stops the test-mode alpha tween.
            m_FastTimeMode_Btn.GetComponent<UISprite>().enabled = false;
            m_NormalTimeMode_Btn.GetComponent<UISprite>().enabled = true;
            m_TestTimeMode_Btn.GetComponent<TweenAlpha>().enabled = false;

            m_NormalTimeMode_Btn.SetActive(true);
        }
        /// <summary>
        /// Stores speed 1, switches GameUpdater to normal time, then reverses the sprite swap made
        /// by fast mode.
        /// </summary>
        public void Clicked_Panel_SetNormalTimeMode(GameObject a_Type)
        {
            if (StaticDataSingleton.m_bDebugLogMode) { }

            c_GameLogicData_LoadSave.m_S_GameSpeed = 1;

            m_GAMELOGIC.GetComponent<GameUpdater>().Set_NormalTimeMode();

            m_FastTimeMode_Btn.GetComponent<UISprite>().enabled = true;
            m_NormalTimeMode_Btn.GetComponent<UISprite>().enabled = false;
            m_TestTimeMode_Btn.GetComponent<TweenAlpha>().enabled = false;
            m_FastTimeMode_Btn.SetActive(true);
        }

        /// <summary>
        /// Opens the hard-mode explanation box only if no Y message box is already visible.
        /// </summary>
        public void Clicked_Panel_THIS_IS_HARD_MODE(GameObject a_Type)
        {
            if (StaticDataSingleton.m_bDebugLogMode) { }

            if (false == c_GameOnOffManager.IsVisible_Y_MessageBox())
            {
                c_GameOnOffManager.SetOnOff_Y_MessageBox(eUIMessageBox_Y.This_Is_HardMode, eUIMessageBox_Y_TypeValue.None, true, eGameCostType.None, eGamePrizeType.None, 0, 0, 0);
            }
        }

        #endregion

        #region Unity Default
        /// <summary>
        /// The component lookups run only while the caches are null, so calling this again keeps
        /// the first references. All speed buttons start hidden until OnGameLoaded shows the right
        /// one. The hard-mode button is shown only for Hard difficulty.
        /// </summary>
        public void OnGameInit()
        {
            if (null == c_GameOnOffManager)
            {
                c_GameOnOffManager = m_GAMELOGIC.GetComponent<GameOnOffManager>();
            }
            if (null == c_GameLogicData_LoadSave)
            {
                c_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();
            }

            m_NormalTimeMode_Btn.SetActive(false);
            m_FastTimeMode_Btn.SetActive(false);
            m_TestTimeMode_Btn.SetActive(false);


            if (Scene_Common_Variables.m_GameDifficulty == eGameDifficultyMode.Hard)
            {
                m_THIS_IS_HARD_MODE_BTN.SetActive(true);
            }
            else
            {
                m_THIS_IS_HARD_MODE_BTN.SetActive(false);
            }
        }
        /// <summary>
        /// Maps the saved m_S_GameSpeed value to a mode. 1 gives normal time and shows the fast
        /// button to switch. 2 gives fast time and shows the normal button. Any other value gives
        /// test time: the normal button is shown and the test button's TweenAlpha is enabled.
        /// </summary>
        public void OnGameLoaded()
        {
            if (1 == c_GameLogicData_LoadSave.m_S_GameSpeed)
            {
                m_FastTimeMode_Btn.SetActive(true);
                m_GAMELOGIC.GetComponent<GameUpdater>().Set_NormalTimeMode();

                m_FastTimeMode_Btn.GetComponent<UISprite>().enabled = true;
                m_NormalTimeMode_Btn.GetComponent<UISprite>().enabled = false;

            }
            else if (2 == c_GameLogicData_LoadSave.m_S_GameSpeed)
            {
                m_NormalTimeMode_Btn.SetActive(true);
                m_GAMELOGIC.GetComponent<GameUpdater>().Set_FastTimeMode();

                m_FastTimeMode_Btn.GetComponent<UISprite>().enabled = false;
                m_NormalTimeMode_Btn.GetComponent<UISprite>().enabled = true;
            }
            else
            {
                m_NormalTimeMode_Btn.SetActive(true);
                m_GAMELOGIC.GetComponent<GameUpdater>().Set_TestTimeMode();

                m_FastTimeMode_Btn.GetComponent<UISprite>().enabled = false;
                m_NormalTimeMode_Btn.GetComponent<UISprite>().enabled = true;

                m_TestTimeMode_Btn.GetComponent<TweenAlpha>().enabled = true;
            }


            Refresh_UI();
        }
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// Clears the click flag in the first LateUpdate with no active touches, so a held finger
        /// keeps it set across frames.
        /// </summary>
        void LateUpdate()
        {

            if (true == m_bClickedUIArea)
            {
                if (0 >= Input.touchCount)
                {
                    if (StaticDataSingleton.m_bDebugLogMode) { }
                    m_bClickedUIArea = false;
                }
            }
        }

        #endregion
	}
}
