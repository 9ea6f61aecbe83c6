using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Starts the game: OnGameInit on every part, then the save is loaded (or a new game kept), the
    /// data is ready, and OnGameLoaded runs on every part. The difficulty file was already read by
    /// GameLogicData_DifficultyData in Awake, so the save file names follow the difficulty.
    /// </summary>
    public class GameLogicData : MonoBehaviour
    {
        public GameObject m_UI_Event_Handler;
        public GameObject m_CustomSoundManager;
        public GameObject m_Panel_Company;
        public GameObject m_Window_Company;
        public GameObject m_Window_Global_Farm;

        private bool m_bReady = false;

        public bool IsReady()
        {
            return m_bReady;
        }

        string GetSaveFileName_Main()
        {
            if (eGameDifficultyMode.Hard == Scene_Common_Variables.m_GameDifficulty)
                return "TC_SaveFile_Main_HARD.dat";

            return "TC_SaveFile_Main.dat";
        }

        string GetSaveFileName_Bak()
        {
            if (eGameDifficultyMode.Hard == Scene_Common_Variables.m_GameDifficulty)
                return "TC_SaveFile_Bak_HARD.dat";

            return "TC_SaveFile_Bak.dat";
        }

        /// <summary>
        /// A missing file, or one that can't be read, gives false.
        /// </summary>
        bool GameLoadFile(string a_strFileName)
        {
            ES2Reader t_Reader = null;

            try
            {
                if (!ES2.Exists(a_strFileName))
                {
                    return false;
                }

                t_Reader = ES2Reader.Create(a_strFileName);

                bool t_bResult = GetComponent<GameLogicData_LoadSave>().Load(ref t_Reader);

                t_Reader.Dispose();

                return t_bResult;
            }
            catch
            {
                if (null != t_Reader)
                    t_Reader.Dispose();
                return false;
            }
        }

        void GameSaveFile(string a_strFileName)
        {
            ES2Writer t_Writer = ES2Writer.Create(a_strFileName);

            GetComponent<GameLogicData_LoadSave>().Save(ref t_Writer);

            t_Writer.Save(false);
            t_Writer.Dispose();
        }

        /// <summary>
        /// Writes the main file, and the backup file as well when a_bBackup is true.
        /// </summary>
        public void GameSaveFile(bool a_bBackup)
        {
            GameSaveFile(GetSaveFileName_Main());

            if (a_bBackup)
            {
                GameSaveFile(GetSaveFileName_Bak());
            }
        }

        void Start()
        {
            m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnGameInit();
            m_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().OnGameInit();
            m_Panel_Company.GetComponent<Panel_Company>().OnGameInit();
            m_Window_Company.GetComponent<Window_Company>().OnGameInit();
            m_Window_Global_Farm.GetComponent<Window_Global_Farm>().OnGameInit();

            // The main file first, then the backup; with neither, the new game's values stay.
            if (false == GameLoadFile(GetSaveFileName_Main()))
            {
                GameLoadFile(GetSaveFileName_Bak());
            }

            m_bReady = true;

            m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnGameLoaded();
            m_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().OnGameLoaded();
            m_Panel_Company.GetComponent<Panel_Company>().OnGameLoaded();
            m_Window_Company.GetComponent<Window_Company>().OnGameLoaded();
            m_Window_Global_Farm.GetComponent<Window_Global_Farm>().OnGameLoaded();
        }
    }
}
