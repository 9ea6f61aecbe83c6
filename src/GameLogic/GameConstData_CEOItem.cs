/*
 * Data record for one CEO item: rank requirement, development cost type, cost and probability,
 * category, seven stat effect values and a Zoltar day count. Helper methods build the sprite name
 * and localization keys from an index.
 */
namespace GameLogic
{
    /// <summary>
    /// 잡화 상점 상품 설정용 데이터.
    /// </summary>
    public class GameConstData_CEOItem
    {
        public byte m_Const_RankCondition;
        public eGameCostType m_Const_eGameCostType_Development;
        public long m_Const_Development_Cost;
        public float m_Const_Developement_Probability;
        public eGameCEOItemCategory m_Const_Category;
        /// <summary>
        /// Each effect value is a byte, so it is limited to 0 through 255.
        /// </summary>
        public byte m_Const_EffectValue_charisma; // 카리스마
        public byte m_Const_EffectValue_farm_management; // 농
        public byte m_Const_EffectValue_lab_management; // 연
        public byte m_Const_EffectValue_asset_management; // 부
        public byte m_Const_EffectValue_information_gathering; // 첩
        public byte m_Const_EffectValue_lobbying; // 교
        public byte m_Const_EffectValue_luck; // 복
        public int m_Const_Zoltar_Days;

        public string GetSpriteName(int a_n) // 스트라이트 이름
        {
            // D2 pads to at least two digits: 5 gives "ITEM_CEOITEM_05", while 123 stays
            // "ITEM_CEOITEM_123".
            return string.Format("ITEM_CEOITEM_{0:D2}", a_n); // 임시 스트라이트 명.
        }

        public string GetLocalizationKey_Title(int a_n) // 로컬라이징 키
        {
            // The title and description keys share the same padded index, so for 7 they are
            // "UI_WI_INVENTORY_CEOITEM_07_Title" and "UI_WI_INVENTORY_CEOITEM_07_Desc".
            return string.Format("UI_WI_INVENTORY_CEOITEM_{0:D2}_Title", a_n);
        }
        public string GetLocalizationKey_Desc(int a_n) // 로컬라이징 키
        {
            return string.Format("UI_WI_INVENTORY_CEOITEM_{0:D2}_Desc", a_n);
        }
    }
}
