/*
 * Routes UI input from the scene into the game logic and keeps the active localization language in
 * step with saved settings. OnGameInit must run before the point-press handlers or
 * Change_CompanyName, because they call through the GameOnOffManager it caches from the
 * m_GAMELOGIC object. Press and click handlers raise two flags that other components poll through
 * GetClickedUIArea and GetClicked_Point, and LateUpdate lowers them once no touches remain.
 * Language is set either by OnGameLoaded, from the saved choice or the system language, or by the
 * ChangeLocalization_* handlers, and both paths end by asking UI_Common_String to refresh its
 * strings.
 */
using UnityEngine;


namespace GameLogic
{
    public class GameWorld_UIEventHandler : MonoBehaviour {

        //	m_GAMELOGIC
        public GameObject	m_GAMELOGIC;
        /// <summary>
        /// Cached in OnGameInit and null until then, so a handler that reaches it earlier throws a
        /// NullReferenceException.
        /// </summary>
        private GameOnOffManager	m_GameOnOffManager;

        //	m_GUISound
        public GameObject	m_CustomSoundManager;

        // 	UI Sample Panel
        public GameObject	m_Panel_Company;
        public GameObject	m_Panel_MainControl;
        public GameObject	m_Panel_News;
        public GameObject	m_Panel_Status;
        public GameObject	m_Panel_Task;
        public GameObject	m_Window_MessageBlock;
        public GameObject	m_String_Object;


        /// <summary>
        /// Scratch holder for the three-character name suffix parsed by the point-press handlers.
        /// </summary>
        private string		m_strTemp;

        /// <summary>
        /// Raised by the UI-area press and click handlers and lowered in LateUpdate when no touches
        /// are active.
        /// </summary>
        private bool		m_bClickedUIArea	= false;
        /// <summary>
        /// Raised when a region or event point is pressed and lowered the same way as
        /// m_bClickedUIArea.
        /// </summary>
        private bool		m_bClicked_Point	= false;



        public void		TestDebugSound()
        {
            m_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().TestRegionSelectSound();
        }

        public void		TestRegionSelectSound()
        {
            m_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().TestRegionSelectSound();
        }

        public void		OnGameInit()
        {
            m_GameOnOffManager			= m_GAMELOGIC.GetComponent<GameOnOffManager>();
        }

        /// <summary>
        /// A saved language of eGameLanguage.None means no choice is stored yet, so the device
        /// language decides; any other saved value maps directly to a localization key.
        /// </summary>
        public void		OnGameLoaded()
        {
            GameLogicData_LoadSave	loadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();

            if((int)eGameLanguage.None == loadSave.m_S_Language)
            {
                // Only the Chinese branch also writes a value back into the save data; the other
                // branches change just the active language. For example, a device reporting
                // SystemLanguage.Chinese gets Lang_Chinese_Simplified.
                switch( Application.systemLanguage )
                {
                    case SystemLanguage.Chinese:
                        Localization.instance.currentLanguage	= "Lang_Chinese_Simplified";
                        loadSave.m_S_Language					= (int)eGameLanguage.Chinese_Simplified;
                        break;

                    case SystemLanguage.English:
                        Localization.instance.currentLanguage	= "Lang_English";
                        break;

                    case SystemLanguage.Japanese:
                        Localization.instance.currentLanguage	= "Lang_Japanese";
                        break;

                    case SystemLanguage.Korean:
                        Localization.instance.currentLanguage	= "Lang_Korean";
                        break;

                    // Any system language not listed here falls back to English.
                    default:
                        Localization.instance.currentLanguage	= "Lang_English";
                        break;
                }
            }
            else
            {
                // A stored value that matches none of these cases leaves currentLanguage as it was
                // before the call.
                switch( (eGameLanguage)loadSave.m_S_Language )
                {
                    case eGameLanguage.English:
                        Localization.instance.currentLanguage	= "Lang_English";
                        break;

                    case eGameLanguage.Japanese:
                        Localization.instance.currentLanguage	= "Lang_Japanese";
                        break;

                    case eGameLanguage.Chinese_Traditional:
                        Localization.instance.currentLanguage	= "Lang_Chinese_Traditional";
                        break;

                    case eGameLanguage.Chinese_Simplified:
                        Localization.instance.currentLanguage	= "Lang_Chinese_Simplified";
                        break;

                    case eGameLanguage.Korean:
                        Localization.instance.currentLanguage	= "Lang_Korean";
                        break;

                    case eGameLanguage.Spanish:
                        Localization.instance.currentLanguage	= "Lang_Spanish";
                        break;
                }
            }

            //	all
            UI_Common_String.Changed_Localize();
        }

        /// <summary>
        /// Registers m_String_Object with UI_Common_String during Awake, ahead of the Start and
        /// load callbacks that later call Changed_Localize.
        /// </summary>
        void			Awake()
        {
            UI_Common_String.Set_UI_STRING_OBJECT( ref m_String_Object );
        }

        //	Use this for initialization
        void			Start()
        {

        }

        //	Update is called once per frame
        void			Update()
        {

        }

        /// <summary>
        /// Flags are lowered only once Input.touchCount is zero, so they stay raised while a finger
        /// remains down. With mouse input there are no touches, and a flag raised this frame is
        /// lowered at the end of the same frame. Running in LateUpdate lets Update code in the same
        /// frame still read a flag that was raised earlier in that frame.
        /// </summary>
        void			LateUpdate()
        {
            if( 0 >= Input.touchCount )
            {
                if( m_bClickedUIArea )
                {
                    if( StaticDataSingleton.m_bDebugLogMode )
                    {
                    }

                    m_bClickedUIArea = false;
                }

                if( m_bClicked_Point )
                {
                    if( StaticDataSingleton.m_bDebugLogMode )
                    {
                    }

                    m_bClicked_Point = false;
                }

            }
        }

        /// <summary>
        /// Reports whether the current press landed on a UI area, so other code can tell UI taps
        /// apart from world taps.
        /// </summary>
        public bool		GetClickedUIArea()
        {
            return m_bClickedUIArea;
        }

        public bool		GetClicked_Point()
        {
            return m_bClicked_Point;
        }

        /// <summary>
        /// Press and click on a UI area are treated alike: each one only raises m_bClickedUIArea.
        /// </summary>
        public void		OnPress_UIArea( GameObject a_Type )
        {
            m_bClickedUIArea	= true;

            if( StaticDataSingleton.m_bDebugLogMode && a_Type )
            {
            }
        }

        public void		OnClick_UIArea( GameObject a_Type )
        {
            m_bClickedUIArea	= true;

            if( StaticDataSingleton.m_bDebugLogMode && a_Type )
            {
            }
        }

        //	clickable area..
        public void		OnPress_RegionPointArea( GameObject a_Type )
        {
            m_bClicked_Point	= true;

            // The target index is taken from the last three characters of the pressed object's
            // parent name, so a parent named "Region_007" yields "007" and index 7. A name shorter
            // than three characters makes Substring throw, and a non-numeric suffix makes
            // int.Parse throw, so the manager is never notified in those cases.
            m_strTemp			= a_Type.transform.parent.gameObject.name.Substring( a_Type.transform.parent.gameObject.name.Length -3, 3 );
            int		target_index = int.Parse( m_strTemp );

            if( StaticDataSingleton.m_bDebugLogMode )
            {
            }

            // Relies on OnGameInit having already cached m_GameOnOffManager.
            m_GameOnOffManager.OnPress_RegionPoint( target_index );
        }

        //	clickable area..
        public void		OnPress_EventPointArea( GameObject a_Type )
        {
            m_bClicked_Point	= true;

            // Uses the same suffix parsing as the region handler, but the index is sent to
            // OnPress_EventPoint instead.
            m_strTemp			= a_Type.transform.parent.gameObject.name.Substring( a_Type.transform.parent.gameObject.name.Length -3, 3 );
            int		target_index = int.Parse( m_strTemp );

            if( StaticDataSingleton.m_bDebugLogMode )
            {
            }

            m_GameOnOffManager.OnPress_EventPoint( target_index );
        }

        /// <summary>
        /// Click events and button selections both only play the test sound through the custom
        /// sound manager.
        /// </summary>
        public void		OnClicked_UIArea( GameObject a_Type )
        {
            TestDebugSound();
        }

        public void		OnSelectedButton( GameObject a_Type )
        {
            TestDebugSound();
        }

        /// <summary>
        /// First refreshes the company panel's name. Then, only on Android or in the Windows
        /// editor, it checks the submitted name for keywords, each of which grants a one-time
        /// diamond reward with a success sound.
        /// </summary>
        public	void	Change_CompanyName( string a_str )
        {
            if( StaticDataSingleton.m_bDebugLogMode )
            {
            }

            m_Panel_Company.GetComponent<Panel_Company>().Refresh_CompanyName();

            if( Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor )
            {
                //	m_GAMELOGIC
                GameLogicData_LoadSave	loadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();
                // Lowercasing makes the keyword match case-insensitive. Because this is an else-if
                // chain, at most one keyword is honoured per submission, taken in the listed
                // order.
                string	temp_name = a_str.ToLower();
                if( temp_name.Contains( "bugfix0703" ) )
                {
                    // A zero in this m_vS_InternetCommunityEvent slot means the reward is
                    // unclaimed; writing 1 after paying out blocks repeats for as long as the save
                    // data keeps it.
                    if( 0 == loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_jean_nicot ] )
                    {
                        m_GameOnOffManager.Apply_Value_Diamond( 3600, eSpecialPayType.None );
                        m_GameOnOffManager.Spawn_SoundEffect( eGameSoundEffectType.Simple_Success );
                        loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_jean_nicot ] = 1;
                    }
                }
                else if( temp_name.Contains( "ppomppu" ) )
                {
                    if( 0 == loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_ppomppu ] )
                    {
                        m_GameOnOffManager.Apply_Value_Diamond( 100, eSpecialPayType.None );
                        m_GameOnOffManager.Spawn_SoundEffect( eGameSoundEffectType.Simple_Success );
                        loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_ppomppu ] = 1;
                    }
                }
                else if( temp_name.Contains( "parkoz" ) )
                {
                    if( 0 == loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_parkoz ] )
                    {
                        m_GameOnOffManager.Apply_Value_Diamond( 100, eSpecialPayType.None );
                        m_GameOnOffManager.Spawn_SoundEffect( eGameSoundEffectType.Simple_Success );
                        loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_parkoz ] = 1;
                    }
                }
                else if( temp_name.Contains( "ruliweb" ) )
                {
                    if( 0 == loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_ruliweb ] )
                    {
                        m_GameOnOffManager.Apply_Value_Diamond( 100, eSpecialPayType.None );
                        m_GameOnOffManager.Spawn_SoundEffect( eGameSoundEffectType.Simple_Success );
                        loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_ruliweb ] = 1;
                    }
                }
                else if( (temp_name.Contains( "8668" ) ) || (temp_name.Contains( "rgrong" ) ) )
                {
                    // Two keywords share this one slot, so claiming the reward with either keyword
                    // blocks the other.
                    if( 0 == loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_rgrong_last ] )
                    {
                        m_GameOnOffManager.Apply_Value_Diamond( 200, eSpecialPayType.None );
                        m_GameOnOffManager.Spawn_SoundEffect( eGameSoundEffectType.Simple_Success );
                        loadSave.m_vS_InternetCommunityEvent[ (int)eGameInternetCommunityEvent.Index_rgrong_last ] = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Test hook that always switches the UI to Korean.
        /// </summary>
        public void		ChangeLocalization_Test()
        {
            ChangeLocalization_Korean();
        }

        /// <summary>
        /// Each language handler sets the key and then refreshes the panels through
        /// ChangeLocalization; none of them stores the choice in the save data.
        /// </summary>
        public void		ChangeLocalization_English()
        {
            Localization.instance.currentLanguage	= "Lang_English";
            ChangeLocalization();
        }

        public void		ChangeLocalization_Japanese()
        {
            Localization.instance.currentLanguage	= "Lang_Japanese";
            ChangeLocalization();
        }

        public void		ChangeLocalization_Chinese_Traditional()
        {
            Localization.instance.currentLanguage	= "Lang_Chinese_Traditional";
            ChangeLocalization();
        }

        public void		ChangeLocalization_Chinese_Simplified()
        {
            Localization.instance.currentLanguage	= "Lang_Chinese_Simplified";
            ChangeLocalization();
        }

        public void		ChangeLocalization_Korean()
        {
            Localization.instance.currentLanguage	= "Lang_Korean";
            ChangeLocalization();
        }

        public void		ChangeLocalization_Spanish()
        {
            Localization.instance.currentLanguage	= "Lang_Spanish";
            ChangeLocalization();
        }

        //	PE. UI Panel..
        void			ChangeLocalization()
        {
            if( StaticDataSingleton.m_bDebugLogMode )
            {
            }

            // The News and Task panels are relocalized directly, before the shared string refresh.
            m_Panel_News.GetComponent<Panel_News>().OnLocalize();
            m_Panel_Task.GetComponent<Panel_Task>().OnLocalize();

            //  all
            UI_Common_String.Changed_Localize();
        }

        /// <summary>
        /// Region ID 0 hides the global statistics view. Any other ID opens the main control board
        /// if it is not already showing, and does nothing if it is.
        /// </summary>
        public void		SelectedWorldMapRegion( int a_RegionID )
        {
            if( 0 == a_RegionID )
            {
                m_Panel_MainControl.GetComponent<Panel_MainControl>().SetVisible_GlobalVisualStatistics(false);
            }
            else if( !m_Panel_MainControl.GetComponent<Panel_MainControl>().IsShow_MainControlBoard() )
            {
                m_Panel_MainControl.GetComponent<Panel_MainControl>().Show_MainControlBoard();
            }
        }
    }
}
