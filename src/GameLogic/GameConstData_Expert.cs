/*
 * Holds public tuning fields (a rank condition, a development cost type and amount, a development
 * probability, seven per-stat percentage bonuses and a day count) and builds sprite and
 * localization key names from an item number.
 */
using UnityEngine;

namespace GameLogic {
	public class GameConstData_Expert {
		public byte m_Const_RankCondition;

		public eGameCostType m_Const_eGameCostType_Development;
		public long m_Const_Development_Cost;

		public float m_Const_Developement_Probability;

		public float m_Const_EffectValue_charisma_Add_Percentage;
		public float m_Const_EffectValue_farm_management_Add_Percentage;
		public float m_Const_EffectValue_lab_management_Add_Percentage;
		public float m_Const_EffectValue_asset_management_Add_Percentage;
		public float m_Const_EffectValue_information_gathering_Add_Percentage;
		public float m_Const_EffectValue_lobbying_Add_Percentage;
		public float m_Const_EffectValue_luck_Add_Percentage;

		public int m_Const_Zoltar_Days;

		/// <summary>
		/// The {0:D2} format pads the number to at least two digits, so 3 gives ITEM_Expert_Item_03
		/// and 12 gives ITEM_Expert_Item_12.
		/// </summary>
		public string GetSpriteName (int a_n)
		{
			// name = ITEM_Expert_Item_01
			return string.Format ("ITEM_Expert_Item_{0:D2}", a_n);
		}
		/// <summary>
		/// The title, description and special-skill keys use the same padding, so each key for a
		/// number matches its sprite name's numbering.
		/// </summary>
		public string GetLocalizationKey_Title (int a_n)
		{
			// name = UI_WI_INVENTORY_EXPERT_01_Title
			return string.Format ("UI_WI_INVENTORY_EXPERT_{0:D2}_Title", a_n);
		}
		public string GetLocalizationKey_Desc (int a_n)
		{
			// name = UI_WI_INVENTORY_EXPERT_01_Desc
			return string.Format ("UI_WI_INVENTORY_EXPERT_{0:D2}_Desc", a_n);
		}
		public string GetLocalizationKey_SpecialSkill (int a_n)
		{
			// name = UI_WI_INVENTORY_EXPERT_SPECIAL_ACTIVE_01
			return string.Format ("UI_WI_INVENTORY_EXPERT_SPECIAL_ACTIVE_{0:D2}", a_n);
		}


	}
}
