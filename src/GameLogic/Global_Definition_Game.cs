/*
 * Declares the GameLogic enums for tutorial steps and their trigger actions, message-box kinds and
 * their sub-values, window kinds and overall game status. Several enums give a group an explicit
 * starting value and let the members after it count up implicitly. Inserting a member inside such
 * a group therefore shifts every later member up to the next explicit value.
 */
using UnityEngine;

/// <summary>
/// Variables definition related to this is shared within scene.
/// </summary>
///
namespace GameLogic
{
	#region Tutorial
	/// <summary>
	/// END is 14, one past the last step, so it equals the number of steps declared before it.
	/// </summary>
	public enum eTutorialSeq
	{
		Open_Task_Panel = 0,
		Press_Task_Panel,
		Close_Task_Panel,
		Select_Region,
		Click_Local_Btn,
		Click_LocalMarketAdvance_Btn,
		Click_ProductTab_Btn,
		Click_SelectProduct_Item,
		Click_Develop_Btn,
		Click_AddProductLine_Btn,
		Click_Close_Local,
		Reward_Open_Task,
		Reward_Click_Btn,
		Tutorial_MessageBox,
		END
	}

	/// <summary>
	/// For Do_Open_Task_Panel through Do_Close_LocalStatus, the value is the matching eTutorialSeq
	/// step plus one (Open_Task_Panel 0 gives 1, Close_Local 10 gives 11). There are 13 actions
	/// against 14 steps, so the offset does not carry past that point.
	/// </summary>
	public enum eTutorial_Trigger
	{
		None = 0,
		Do_Open_Task_Panel,
		Do_Press_Task_Panel,
		Do_Close_Task_Panel,
		Do_Select_Region,
		Do_Click_Local_Panel,
		Do_MarketAdvance,
		Do_Tab_LocalProduct,
		Do_SelectProduct,
		Do_DevelopProduct,
		Do_AddProductLine,
		Do_Close_LocalStatus,
		Do_GetReward,
		Do_Tutorial_MessageBox_Close,
	}
	#endregion

	#region Message Box Param >>>

	// <<------------------------------------
	public enum eUIMessageBox_Y
	{
		None = 0,
		Help,
		OK,
		Yes_Or_No,
		/// <summary>
		/// Members after an explicit value count up from it. GameEnd is 11, Event_Zoltar_Result is
		/// 21, and Purchase and Rank_Up_Congratulation are 31 and 32.
		/// </summary>
		GameStart = 10,
		GameEnd,
		Global_Farm_OutputStatus = 15,
		Event_Rotary_Result = 20,
		Event_Zoltar_Result,
		Market_Overseas_Expansion = 30,
		Purchase,
		Rank_Up_Congratulation,
		Welcome_Back = 35,
		Indie_Game_Developer = 36,
		This_Is_HardMode = 37,
		Unlocked_HardMode = 38,
		Help_Grade_HardMode = 39,
    }
    
	public enum eUIMessageBox_Y_TypeValue
	{
		None = 0,
		// purchase
		Purchase_CEOItem = 51,
		Purchase_Expert,
		Purchase_Additive,
		Purchase_Species,
		Purchase_Product,

		Purchase_GameMoney = 61,
		Purchase_Research,

		// ok
		OK_Warning_LOCAL_WO = 80,
		OK_Warning_LOCAL_MA_NeedMore_Additives_Species,
		OK_Warning_LOCAL_MA_NeedMore_Products,
		OK_Warning_LOCAL_LO_NeedMore_Additives_Species,
		OK_Warning_LOCAL_LO_NeedMore_Products,

		/// <summary>
		/// This group runs from 100 to 106, leaving 107 to 109 unused before the IAP group at 110.
		/// </summary>
		OK_Insufficient_Diamond = 100,
		OK_Insufficient_Research,
		OK_Insufficient_GameMoney,
		OK_RestorePurchase_Success,
		OK_RestorePurchase_Fail,
		OK_RestorePurchase_Already,
		OK_RestorePurchase_NoRecord,
        OK_IAP_Purchase_Success = 110,
        OK_IAP_Purchase_Fail,
        OK_IAP_Purchase_Cancel,
		OK_SIMPLE_SUCESS_DEVELOPMENT = 120,
		OK_SIMPLE_FAILED_DEVELOPMENT,
		
		Global_Farm_OutputStatus_Good = 130,
		Global_Farm_OutputStatus_Bad,
		OK_Need_Diamond_For_Use_FastTimeMode = 150,
		OK_Tutorial_End = 160,
	}
	
	// Z
	// 0 ~ 50
	public enum eUIMessageBox_Z
	{
		None = 0,
		Exit = 1,
	}
	// ------------------------------------>>

	#endregion

	#region Window Param
	public enum eUIWindowType
	{
		None = 0,
		/// <summary>
		/// No member has the value 1, so casting 1 gives an unnamed value.
		/// </summary>
		Company = 2,
		Global_Farm = 3,
		Global_Inventory = 4,
		Global_Lab = 5,
		Global_Status = 6,
		Local_Status = 7,
	}

	public enum eUIWindowType_X
	{
		None = 0,
		Company_Detail = 1,
		Product_Sales_Detail = 2,
		CashStore = 3,
	}
	#endregion

	#region Game Param

	public enum eGame_Status
	{
		Begin = 0,
		Playing,
		MissionComplete,
		KeepGoing,
		KeepGoing_Unlocked_HardMode,
	}
	#endregion //<<<
}
