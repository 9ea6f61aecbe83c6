/*
 * Holds constant values for one species entry and turns an item index into its localization keys
 * and sprite name, each zero-padded to two digits.
 */
namespace GameLogic
{
	public class GameConstData_Species
	{
		public byte m_Const_RankCondition;
		public float m_Const_Power;
		public eGameCostType m_Const_eGameCostType_Build;
		public long m_Const_Build_Cost;
		public float m_Const_Build_Probability;
		public int m_Const_Zoltar_Days;

		public GameConstData_Species ()
		{
		}

		/// <summary>
		/// The D2 format pads to at least two digits: index 3 gives
		/// UI_WI_LAB_SPECIES_Item_03_Title, while 120 keeps all three.
		/// </summary>
		public string GetLocalizationKey_Name(int a_n)
		{
			return string.Format("UI_WI_LAB_SPECIES_Item_{0:D2}_Title", a_n);
		}

		public string GetLocalizationKey_Desc(int a_n)
		{
			return string.Format("UI_WI_LAB_SPECIES_Item_{0:D2}_Desc", a_n);
		}

		public string GetLocalizationKey_Name_EN(int a_n)
		{
			return string.Format("UI_WI_LAB_SPECIES_Item_{0:D2}_en", a_n);
		}

		public string GetSpriteName(int a_n)
		{
			return string.Format("ITEM_Species_Item_{0:D2}", a_n);
		}
	}
}
