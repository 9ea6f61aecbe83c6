/*
 * Data record for one additive product: category, type, rank requirement, power, and the cost
 * type, cost and probability for building it. The helper methods build localization keys from an
 * index.
 */
namespace GameLogic
{
    /// <summary>
    /// 잡화 상점 상품 설정용 데이터.
    /// </summary>
    public class GameConstData_Additive
    {
        public eGameAdditiveCategory m_Const_Category;
        public eGameAdditiveType m_Const_Type;
        public byte m_Const_RankCondition;
        public float m_Const_Power;

        public eGameCostType m_Const_eGameCostType_Build;
        public long m_Const_Build_Cost;
        public float m_Const_Build_Probability;

        public string GetLocalizationKey_Name(int a_n) // 로컬라이징 키
        {
            // The key uses only the supplied index and no field, e.g. 3 gives "Additive_3"; the
            // Desc and EN variants append "_desc" and "_en" to the same base.
            return string.Format("Additive_{0}", a_n);
        }
        public string GetLocalizationKey_Desc(int a_n) // 로컬라이징 키
        {
            return string.Format("Additive_{0}_desc", a_n);
        }
        public string GetLocalizationKey_Name_EN(int a_n) // 로컬라이징 키
        {
            return string.Format("Additive_{0}_en", a_n);
        }

        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
