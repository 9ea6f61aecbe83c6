using System;
using UnityEngine;

namespace GameLogic
{
    /// <summary>
    /// The saved game. The field values below are a new game until Load reads a save file over
    /// them; Load and Save go through every field in the same order.
    /// </summary>
    public class GameLogicData_LoadSave : MonoBehaviour
    {
        public bool m_S_UseBGMSound = true;
        public bool m_S_UseSoundEffect = true;
        public bool m_S_UseScrollSpeed = false;
        public int m_S_Language = (int)eGameLanguage.None;
        /// <summary>
        /// 1 normal, 2 fast, any other value test time (see Panel_Company.OnGameLoaded).
        /// </summary>
        public int m_S_GameSpeed = 1;
        public UInt32 m_S_Rank = 1;
        public Int32 m_EXP_Percentage = 0;
        public DateTime m_CurrentGameTime = new DateTime(2014, 1, 1);

        public string m_S_CompanyName = "";
        public bool m_S_CompanyName_Changed = false;

        public long m_S_Diamond = 0;
        /// <summary>
        /// Diamond purchases made. Nothing in this code records one.
        /// </summary>
        public int m_S_PurchaseDiamond = 0;
        /// <summary>
        /// No code here runs the tutorial's steps, so a new game starts at END.
        /// </summary>
        public eTutorialSeq m_S_Tutorial = eTutorialSeq.END;
        public eHaveStatus m_S_GlobalFarm = eHaveStatus.NotHave_NotSee;

        // indexed by eGameInternetCommunityEvent; 1 once its reward is given
        public int[] m_vS_InternetCommunityEvent = new int[32];
        public long[] m_vS_Achievements_Value = new long[55];
        public eNewNotify[] m_vS_Achievements_NewNotify = new eNewNotify[55];

        public bool IsTutorialStatus()
        {
            return eTutorialSeq.END != m_S_Tutorial;
        }

        public bool IsPurchaseDiamond()
        {
            return 0 < m_S_PurchaseDiamond;
        }

        /// <summary>
        /// Throws when the file is short or holds another type where a field is expected.
        /// </summary>
        public bool Load(ref ES2Reader a_Reader)
        {
            m_S_UseBGMSound = a_Reader.Read<bool>();
            m_S_UseSoundEffect = a_Reader.Read<bool>();
            m_S_UseScrollSpeed = a_Reader.Read<bool>();
            m_S_Language = a_Reader.Read<int>();
            m_S_GameSpeed = a_Reader.Read<int>();
            m_S_Rank = a_Reader.Read<UInt32>();
            m_EXP_Percentage = a_Reader.Read<Int32>();
            m_CurrentGameTime = a_Reader.Read<DateTime>();
            m_S_CompanyName = a_Reader.Read<string>();
            m_S_CompanyName_Changed = a_Reader.Read<bool>();
            m_S_Diamond = a_Reader.Read<long>();
            m_S_PurchaseDiamond = a_Reader.Read<int>();
            m_S_Tutorial = (eTutorialSeq)a_Reader.Read<int>();
            m_S_GlobalFarm = (eHaveStatus)a_Reader.Read<int>();

            for (int i = 0; i < m_vS_InternetCommunityEvent.Length; i++)
                m_vS_InternetCommunityEvent[i] = a_Reader.Read<int>();
            for (int j = 0; j < m_vS_Achievements_Value.Length; j++)
            {
                m_vS_Achievements_Value[j] = a_Reader.Read<long>();
                m_vS_Achievements_NewNotify[j] = (eNewNotify)a_Reader.Read<int>();
            }

            return true;
        }

        public void Save(ref ES2Writer a_Writer)
        {
            a_Writer.Write<bool>(m_S_UseBGMSound);
            a_Writer.Write<bool>(m_S_UseSoundEffect);
            a_Writer.Write<bool>(m_S_UseScrollSpeed);
            a_Writer.Write<int>(m_S_Language);
            a_Writer.Write<int>(m_S_GameSpeed);
            a_Writer.Write<UInt32>(m_S_Rank);
            a_Writer.Write<Int32>(m_EXP_Percentage);
            a_Writer.Write<DateTime>(m_CurrentGameTime);
            a_Writer.Write<string>(m_S_CompanyName);
            a_Writer.Write<bool>(m_S_CompanyName_Changed);
            a_Writer.Write<long>(m_S_Diamond);
            a_Writer.Write<int>(m_S_PurchaseDiamond);
            a_Writer.Write<int>((int)m_S_Tutorial);
            a_Writer.Write<int>((int)m_S_GlobalFarm);

            for (int i = 0; i < m_vS_InternetCommunityEvent.Length; i++)
                a_Writer.Write<int>(m_vS_InternetCommunityEvent[i]);
            for (int j = 0; j < m_vS_Achievements_Value.Length; j++)
            {
                a_Writer.Write<long>(m_vS_Achievements_Value[j]);
                a_Writer.Write<int>((int)m_vS_Achievements_NewNotify[j]);
            }
        }
    }
}
