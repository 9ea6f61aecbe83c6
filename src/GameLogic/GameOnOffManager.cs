using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// Shows and hides the windows, the Y message box and the event worlds, and passes costs,
    /// rewards, sounds and map presses on to the parts that handle them.
    /// </summary>
    public class GameOnOffManager : MonoBehaviour
    {
        public GameObject m_UI_Event_Handler;
        public GameObject m_CustomSoundManager;

        // indexed by eUIWindowType and eUIWindowType_X; unused slots stay empty
        public GameObject[] m_Windows = new GameObject[8];
        public GameObject[] m_X_Windows = new GameObject[4];

        public GameObject m_Y_MessageBox;
        public GameObject m_Y_MessageBox_Label;

        // indexed by the number of the event point
        public GameObject[] m_EventWorlds;

        #region Window

        bool IsVisible_Any(GameObject[] a_vWindows)
        {
            foreach (GameObject t_Window in a_vWindows)
            {
                if (null != t_Window && t_Window.active)
                    return true;
            }

            return false;
        }

        public bool IsVisible_Window()
        {
            return IsVisible_Any(m_Windows);
        }

        public bool IsVisible_X_Window()
        {
            return IsVisible_Any(m_X_Windows);
        }

        /// <summary>
        /// A window that is shown is sent "SetTab" with a_nTab; windows without tabs ignore it.
        /// </summary>
        public void SetOnOff_Window(eUIWindowType a_Type, int a_nTab, bool a_bOn, bool a_bSound)
        {
            GameObject t_Window = m_Windows[(int)a_Type];

            t_Window.SetActive(a_bOn);

            if (a_bOn)
            {
                t_Window.SendMessage("SetTab", a_nTab, SendMessageOptions.DontRequireReceiver);
            }

            if (a_bSound)
            {
                Spawn_SoundEffect(a_bOn ? eGameSoundEffectType.Open : eGameSoundEffectType.Close);
            }
        }

        public void On_Window_Global_Farm_Click_CLOSE(GameObject a_Type)
        {
            SetOnOff_Window(eUIWindowType.Global_Farm, 0, false, true);
        }

        public void On_Window_Company_Click_CLOSE(GameObject a_Type)
        {
            SetOnOff_Window(eUIWindowType.Company, 0, false, true);
        }
        #endregion

        #region Message Box

        public bool IsVisible_Y_MessageBox()
        {
            return m_Y_MessageBox.active;
        }

        /// <summary>
        /// The box shows the text whose key is the name of a_TypeValue, or of a_Type when the value
        /// is None. The cost, prize and amounts are not shown by this box.
        /// </summary>
        public void SetOnOff_Y_MessageBox(eUIMessageBox_Y a_Type, eUIMessageBox_Y_TypeValue a_TypeValue, bool a_bOn, eGameCostType a_CostType, eGamePrizeType a_PrizeType, long a_nValue_0, long a_nValue_1, long a_nValue_2)
        {
            if (a_bOn)
            {
                string t_strKey = a_TypeValue.ToString();
                if (eUIMessageBox_Y_TypeValue.None == a_TypeValue)
                    t_strKey = a_Type.ToString();

                m_Y_MessageBox_Label.GetComponent<UILabel>().text = Localization.instance.Get(t_strKey);
            }

            m_Y_MessageBox.SetActive(a_bOn);
        }

        public void On_Y_MessageBox_Click_OK(GameObject a_Type)
        {
            m_Y_MessageBox.SetActive(false);
        }
        #endregion

        #region Cost, Reward, Sound

        public void Apply_Insufficient_Cost(eGameCostType a_Type)
        {
            Spawn_SoundEffect(eGameSoundEffectType.Open_Insufficient);
        }

        public void Apply_Value_Diamond(long a_nValue, eSpecialPayType a_PayType)
        {
            GetComponent<GameLogicData_LoadSave>().m_S_Diamond += a_nValue;
        }

        public void Spawn_SoundEffect(eGameSoundEffectType a_Type)
        {
            m_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().Set_SoundEffect(a_Type);
        }
        #endregion

        #region World Map

        public void OnPress_RegionPoint(int a_nRegionID)
        {
            m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().SelectedWorldMapRegion(a_nRegionID);
        }

        public void OnPress_EventPoint(int a_nEventID)
        {
            m_EventWorlds[a_nEventID].SetActive(true);
        }
        #endregion
    }
}
