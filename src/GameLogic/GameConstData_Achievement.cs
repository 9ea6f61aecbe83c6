/*
 * Constant settings for one achievement: its UI item, string name, condition type, target value,
 * two task values and a localization key.
 */
namespace GameLogic
{
    public class GameConstData_Achievement
    {
        public int m_Const_UI_ItemID;
        public string m_Const_UI_StringName;
        public eGameConditionCheckType m_Const_ConditionType;
        public long m_Const_ConditionValue;
        public long m_Const_ConditionTaskValueA;
        public long m_Const_ConditionTaskValueB;

        public string m_Const_strLocalizationKey;
    }
}
