/*
 * Declares the GameLogic enums for regions, news, market condition checks, CEO items and
 * abilities, experts, costs, prizes, unlocks, sound, locale, task and ownership states, and fixed
 * news codes. Several enums line up numerically with one another: prize codes with unlock codes,
 * and condition checks with abilities and experts. Renumbering one breaks the numeric match with
 * the other. Members without an explicit value count up from the previous one, so inserting one
 * mid-list shifts the rest until the next explicit value.
 */
using UnityEngine;

/// <summary>
/// Variables definition related to this is shared within scene.
/// </summary>
///
namespace GameLogic
{
	/// <summary>
	/// President is 0, so an unset eLeaderType reads as President.
	/// </summary>
	public enum eLeaderType
	{
		President = 0,
		Prime_minister,
		Governor,
	}

	#region location infomation
	/// <summary>
	/// Declared without an access modifier, eRegion is internal to its assembly and cannot appear
	/// in a public member's signature. Its values are explicit and unique but not in declaration
	/// order (Malaysia 92 comes before Brunei 89), so Enum.GetValues returns them sorted by value
	/// rather than as listed.
	/// </summary>
	enum eRegion
	{
		None = 0,
		/// <summary>
		/// Many numbers are skipped (62, 64 and 66 among them), so adding or subtracting one from a
		/// region value can land on an unnamed value.
		/// </summary>
		Russia = 61,
		Hawaii = 63, // west start
		Japan = 65,
		North_Korea = 67,
		South_Korea = 68,
		Hong_Kong = 69,
		Taiwan = 71,
		China = 73,
		Mongolia = 75,
		New_Zealand = 77,
		Australia  =  79,
		B_Papua_New_Guinea = 80,
		Philippines = 83,
		Indonesia = 85,
		Singapore = 87,
		Malaysia = 92,
		Brunei = 89,
		Thailand = 97,
		Laos = 93,
		Cambodia = 94,
		Vietnam = 95,
		Sri_Lanka = 99,
		Bhutan = 101,
		Bangladesh = 102,
		Nepal = 103,
		Myanmar = 104,
		India = 105,
		Pakistan = 107,
		Kazakhstan = 108,
		B_Afghanistan = 111,
		B_Uzbekistan = 113,
		Iran = 115,
		B_Georgia = 117,
		Yemen = 118,
		Oman = 119,
		B_United_Arab_Emirates = 121,
		Saudi_Arabia = 123,
		Kuwait = 125,
		IRAQ = 127,
		ISRAEL = 129,
		B_Syria = 131,
		Turkey = 133, // west end
		Zimbabwe = 134,
		Botswana = 135,
		Mozambique = 136,
		Namibia = 137,
		Malawi = 138,
		Zambia = 139,
		Angola = 140,
		Madagascar = 141,
		B_South_Africa = 143, // west start
		B_Uganda = 144,
		RepublicCongo = 145,
		B_Congo = 146,
		B_Ethiopia = 147,
		Somalia = 148,
		Kenya = 149,
		B_Cameroon = 151,
		Tanzania = 152,
		Nigeria = 153,
		B_Guinea = 154,
		B_Mali = 155,
		B_Niger = 157,
		B_Sudan = 158,
		Algeria = 159,
		Libya = 160,
		Tunisia = 161,
		Morocco = 163,
		Egypt = 164,
		Greece = 171,
		B_Bulgaria = 173,
		B_Albania = 175,
		B_Croatia = 177,
		B_Czech = 179,
		Poland = 181,
		Austria = 183,
		Italy = 185,
		Monaco = 186,
		Switzerland = 187,
		Germany = 189,
		Ukraine = 191,
		B_Estonia = 193,
		Finland = 195,
		Sweden = 197,
		Norway = 199,
		Denmark = 201,
		B_Netherlands = 203,
		France = 205,
		Spain = 207,
		Portugal = 209,
		Ireland = 211,
		United_Kingdom = 213,
		Iceland = 219,
		Greenland = 221,
		B_Dominican_Republic = 223,
		Cuba = 225,
		Brazil = 227,
		Uruguay = 229,
		Argentina = 231,
		Paraguay = 233,
		Bolivia = 235,
		Chile = 237,
		Peru = 239,
		Ecuador = 241,
		B_Guyana = 243,
		Venezuela = 245,
		Colombia = 247,
		Panama = 248,
		B_Guatemala = 249,
		Mexico = 251,
		Canada = 253,
		Alaska = 254,

        // west end
        USA = 255, // Root region. 
	}
	#endregion

	#region news
	// check order with parse file.
	public enum eNewNotify
	{
		/// <summary>
		/// Not_Confirm is 0, so a freshly created value starts out unconfirmed.
		/// </summary>
		Not_Confirm = 0,
		Confirm,
	}
	
	// check order with parse file.
	public enum eGameNewsFaceType
	{
		/// <summary>
		/// CEO_Player is set to 20, past CEO_17, so no CEO face shares its value. CEO_01 starts at 3 and counts up from there.
		/// </summary>
		None = 0,
		NewsAnchor_1 = 1,
		NewsAnchor_2 = 2,
		CEO_Player = 20,
		CEO_01 = 3,
		CEO_02,
		CEO_03,
		CEO_04,
		CEO_05,
		CEO_06,
		CEO_07,
		CEO_08,
		CEO_09,
		CEO_10,
		CEO_11,
		CEO_12,
		CEO_13,
		CEO_14,
		CEO_15,
		CEO_16,
		/// <summary>
		/// A face added after CEO_17 would take 20, the value of CEO_Player, and the two names
		/// would then share one value.
		/// </summary>
		CEO_17,
	}
	
	// check order with parse file.
	public enum eGameNewsStatus
	{
		None = 0,
		/// <summary>
		/// Achievement starts at 101 and the rest count up from it, so Critical is 105.
		/// </summary>
		Achievement = 101,
		Good,
		JobFinished,
		Warning,
		Critical,
	}
	#endregion

	#region market
	public enum eGameCompanyStatus
	{
		None = 0,
		Good,
		Normal,
		Bad,
	}
	
	// check order with parse file.
	public enum eGameConditionCheckType // key value 
	{
		None = 0,
		LocalMarket_1st = 1,
		WorldMarket_1st = 2,
		WorldMarket_2nd = 3,
		WorldMarket_3rd = 4,
		Build_Product = 5,
		Build_Species = 6,
		Build_Additive = 7,
		Rank = 10,
		BuyDiamond = 11,
		ProductNum = 20,
		BranchNum = 21,
		//------------- local and global check
		Local_SmokingRate = 22,
		Global_SmokingRate = 23,
		Local_MarketShare = 24,
		Global_MarketShare = 25,
		Local_Employee = 26,
		Global_Employee = 27,
		Local_DaySales = 28,
		Global_DaySales = 29,
		Local_DayProduceProduct = 30,
		Global_DayProduceProduct = 31,
		// trading look up end
		Completeness_Species = 36,
		Completeness_Additive = 37,
		// global management end
		ProduceLeaf = 38,
		ProduceResearch = 39,
		
		//--------------- CEO Ability
		Ability_charisma = 40,
		Ability_farm_management = 41,
		Ability_laboratory_management = 42,
		Ability_asset_management = 43,
		Ability_information_gathering = 44,
		Ability_lobbying_activity = 45,
		Ability_luck = 46,
		
		//----------- hire expert
		Hire_banker = 50,
		Hire_fund_manager = 51,
		Hire_real_estate_agent = 52,
		Hire_tax_accountant = 53,
		Hire_lawyer = 54,
		Hire_body_guard = 55,
		Hire_spy = 56,
		Hire_fortune_teller = 57,
		Hire_agriculture_consultant = 58,
		Hire_fertilizer_scientist = 60,
		Hire_pesticides_scientist = 61,
		
		// SR factor
		Local_Build = 70,
		Local_Upgrade = 71,
		Local_Hire_MA = 72,
		Local_Hire_LO = 73,
		Local_Hire_WO = 74,
		
		//MS factor
		GlobalFarm_Build = 80,
		GlobalFarm_Upgrade = 81,
		GlobalFarm_Hire = 82,
		GlobalLab_Build = 83,
		GlobalLab_Upgrade = 84,
		GlobalLab_Hire = 85,

		// -------------- others
		Setup_CompanyName = 90,
		Ending = 91,
		Elapsed_Date = 92,
		Have_CEOItem = 93,
	}

	public enum eGameCEOAbilityType
	{
		None = 0,
		Charisma = 1,
		Farm_management,
		Laboratory_management,
		Asset_management,
		Information_gathering,
		Lobbying_activity,
		Luck,
	}


	// check order with parse file.
	public enum eGameCEOItemCategory  // key value 
	{
		None = 0,
		Document,
		Computer,
		Peripheral,
		Luxury,
		Accessory,
	}
	
	// check order with parse file.
	public enum eGameCEOItemType // key value
	{
		/// <summary>
		/// None is -1 so that diary starts at 0, and the items run from 0 to 29.
		/// default(eGameCEOItemType) is therefore diary, not None, so an uninitialised field reads
		/// as a real item.
		/// </summary>
		None = -1,

		diary = 0,
		laptop_computer,
		tablet_pc,
		pad,
		smartphone,

		satellite_telephone,

		glasse,
		sunglass,
		lighter,
		fountain_pen,
		business_Card_Book,
		wallet,
		leather_briefcase,
		luxury_briefcase,
		titanium_briefcase,
		encrypted_USB_Drives,
		strongbox,

		lucky_coin_copper,
		lucky_coin_silver,

		lucky_coin_gold,
		lucky_coin_platinum,
		lucky_coin_Renaissance,

		ring_gold,
		ring_platinum,
		ring_etc,

		lucky_ring_emerald,
		lucky_ring_sapphire,
		lucky_ring_diamond,

		travel_carrier,
		smartClock,
	}
	#endregion

	#region Additive
	public enum eGameAdditiveCategory
	{
		None = 0,
		core = 1,
		a_b,
		c,
		d_e_f_g_h_i_j_k,
		l_m,
		n_o_p_q_r,
		s_t_u_v_w_x_y_z,
	}

	public enum eGameAdditiveType
	{
		/// <summary>
		/// Additive is 0, so a default-initialised value means Additive.
		/// </summary>
		Additive = 0,
		Filter = 1,
	}
	#endregion

	#region Option Sound Image Language
	public enum eGameBGMType
	{
		None = 0,
		GameMain = 1,
		GameTitleAndEnd = 2,
		Global_Farm = 3,
		Global_Lab = 4,
		Rotary = 5,
		Zoltar = 6,
	}
	
	// check order with parse file.
	public enum eGameSoundEffectType
	{
		/// <summary>
		/// No member is 0, so a default-initialised eGameSoundEffectType holds an unnamed value.
		/// Values 1 to 22 are contiguous, and 23 to 29 are unused before Cash_Bill_Counter at 30.
		/// </summary>
		Button = 1,
		Button_Tab = 2,
		Close = 3,
		Event_Dispatch_Rotary = 4,
		Task_GetReward = 5,
		Open = 6,
		Open_Insufficient = 7,
		Rotary_Attach = 8,
		Rotary_Fail = 9,
		Rotary_Fire = 10,
		Rotary_Success = 11,
		Simple_Fail = 12,
		Simple_Success = 13,
		Warning_Insufficient_Leaf = 14,
		World_Get_Diamond = 15,
		World_Get_Money_High = 16,
		World_Get_Money_Low = 17,
		World_Get_Research = 18,
		Zoltar_Add_Batting_Success = 19,
		Zoltar_Judgment = 20,
		Zoltar_Success = 21,
		Zoltar_Cheat_Laugh = 22,
		Cash_Bill_Counter = 30,
		Cash_Register = 31,
	}
	#endregion //<<<

	#region Statistics
	public enum eGameStatistics
	{
		None = 0,
		MarketShare = 1,
		SmokingRate = 2,
	}
	#endregion

	#region ingame visual statistic
	public enum eGameVisualStatisticsMode
	{
		None = 0,
		SR = 1,
		MS = 2,
		PR = 3,
		ER = 4,
	}
	#endregion

	#region Cost
	/// <summary>
	/// Money, Research and Diamond (1 to 3) and the three TICKET members (10 to 12) share names and
	/// values with eGamePrizeType, so a cost and a prize of the same kind are equal as integers.
	/// </summary>
	public enum eGameCostType
	{
		None = 0,
		Money = 1,
		Research = 2,
		Diamond = 3,
		Marketing = 4,
		Lobby = 5,
		TICKET_net_income_up = 10,
		TICKET_market_advance_cost_free = 11,
		TICKET_zoltar = 12,
	}
	#endregion
	
	#region Prize
	// value
	public enum eGamePrizeType
	{
		None = 0,
		
		Money = 1,
		Research = 2,
		Diamond = 3,
		
		TICKET_net_income_up = 10,
		TICKET_market_advance_cost_free = 11,
		TICKET_zoltar = 12,
		No_Prize = 13,
		
		/// <summary>
		/// From here on, each outcome has a success code and a _Fail code one higher (GET_Market 20
		/// and 21, up to UPGRADE_GlobalLab 72 and 73), so every success code in this range is even.
		/// </summary>
		GET_Market = 20,
		GET_Market_Fail = 21,
		
		GET_Product = 22,
		GET_Product_Fail = 23,
		
		GET_Species = 24,
		GET_Species_Fail = 25,
		
		GET_Additive = 26,
		GET_Additive_Fail = 27,
		
		GET_CEOItem = 28,
		GET_CEOItem_Fail = 29,
		
		GET_Expert = 30,
		GET_Expert_Fail = 31,
		
		UPGRADE_Branch = 50,
		UPGRADE_Branch_Fail = 51,
		
		GET_GlobalFarm = 60,
		GET_GlobalFarm_Fail = 61,
		
		UPGRADE_GlobalFarm = 62,
		UPGRADE_GlobalFarm_Fail = 63,
		
		GET_GlobalLab = 70,
		GET_GlobalLab_Fail = 71,
		
		UPGRADE_GlobalLab = 72,
		UPGRADE_GlobalLab_Fail = 73,
	}
	
	public enum eSpecialPayType
	{
		None = 0,
		PayBack = 1,
		Farm_Pay = 2,
		Lab_Pay = 3,
		Interest = 4,
	}
	#endregion // <<<

	#region Product
	// check order, edit_action, ingame_action, for edit_action switch
	public enum eGameProductCategory  // key value
	{
		None = 0,

		/// <summary>
		/// ProductCategory_BEGIN and Animal both equal 1. When two names share a value,
		/// Enum.ToString may return either one, so text built from the value 1 is not certain to
		/// read Animal.
		/// </summary>
		ProductCategory_BEGIN = 1,

		Animal = 1,
		Jewelry = 2,
		Etc = 3,
		Region = 4,
		Parody = 5,

		Landmark_euro1 = 6,
		Landmark_euro2 = 7,
		Landmark_Africa_Mideast = 8,
		Landmark_Asia_Oceania = 9,
		Landmark_Northeast_Asia = 10,
		Landmark_America = 11,
		
		/// <summary>
		/// Fruit continues from Landmark_America at 12 and Character ends at 20, which makes
		/// ProductCategory_END 21. The range from BEGIN up to but excluding END therefore covers
		/// every category from 1 to 20.
		/// </summary>
		Fruit,
		Aromatic,
		Sweet,
		Ice,
		Elegant,
		Luxury,
		Art,
		Special,
		Character,
		ProductCategory_END
	}
	#endregion // <<<

	#region Unlock
	/// <summary>
	/// Each UNLOCK value equals the eGamePrizeType code of the matching GET or UPGRADE success
	/// (UNLOCK_Product 22 equals GET_Product, UNLOCK_Branch_Lv2 50 equals UPGRADE_Branch).
	/// UNLOCK_Branch_Lv3 is 51, the same number as UPGRADE_Branch_Fail.
	/// </summary>
	public enum eGameUnlockType
	{
		None = 0,
		
		UNLOCK_Product = 22,
		
		UNLOCK_Species = 24,
		
		UNLOCK_Additive = 26,
		
		UNLOCK_CEOItem = 28,
		
		UNLOCK_Expert = 30,
		
		UNLOCK_Branch_Lv2 = 50,
		UNLOCK_Branch_Lv3,
		
		UNLOCK_GlobalFarm = 60,
		
		UNLOCK_GlobalLab = 70,
	}
	#endregion // <<<
	
	#region Zoltar
	public enum eGameZoltarWishType
	{
		None = 0,
		MarketAdvance = 1,
		Product,
		CEOItem,
		Species,
		Expert,
	}
	#endregion
	
	#region Local,World Event
	public enum eGameLocalEventType
	{
		None = 0,
		/// <summary>
		/// Money, Research and Diamond use 1 to 3, the same numbers as in eGameCostType and
		/// eGamePrizeType.
		/// </summary>
		Money = 1,
		Research = 2,
		Diamond = 3,
	}

	public enum eGameInternetCommunityEvent
	{
		Index_AppRate = 0,
		Index_Twitter = 1,
		Index_Facebook,
		Index_Email,
		/// <summary>
		/// Index_jean_nicot is 4 and Index_ppomppu restarts at 28, so 5 to 27 are unused; the last
		/// three members follow at 29 to 31.
		/// </summary>
		Index_jean_nicot = 4,
		Index_ppomppu = 28,
		Index_parkoz,
		Index_ruliweb,
		Index_rgrong_last,
	}
	#endregion
	
	#region Notice and Conversation
	public enum eGameEmoticonFaceType
	{
		None = 0,
		Skull = 1,
		Dead = 2,
		Frown = 3,
		Angry = 4,
		/// <summary>
		/// Rambo is set to 5, which implicit counting would already reach, so the members after it
		/// run from 6 to 9.
		/// </summary>
		Rambo = 5,
		Annoyed,
		Smirk,
		Smile,
		Laugh,
	}
	
	public enum eGameFacilityConversation_Target
	{
		None = 0,
		Target_L,
		Target_R,
	}
	#endregion

	#region Expert
	// check order, edit_action, ingame_action, for edit_action switch
	public enum eGameExpert  // key value 
	{
		/// <summary>
		/// As with eGameCEOItemType, None is -1, so default(eGameExpert) is banker rather than
		/// None. The experts run from 0 to 10.
		/// </summary>
		None = -1,

		banker = 0,
		fund_manager,
		real_estate_agent,
		tax_accountant,
		lawyer,
		body_guard,
		spy,
		fortune_teller,
		agriculture_consultant,
		fertilizer_scientist,
		pesticides_scientist,
	}
	#endregion
	
#region Languge and Locale
	
	// index must be fixed in sequence. is refered in edit_action.
	public enum eGameLocalType_Region
	{
		None = 0,
		Western_Europe = 1,
		Eastern_Europe = 2,
		Middle_East = 3,
		Southeast_Asia = 4,
		Northeast_Asia = 5,
		North_America = 6,
		CentralAndSouth_America = 7,
		Africa = 8,
		Oceania = 9,
		/// <summary>
		/// GlobalAll is 10, right after the nine regions numbered 1 to 9.
		/// </summary>
		GlobalAll = 10,
	}
	
	// index order is mandatory.
	public enum eGameLocalType_People
	{
		/// <summary>
		/// No member is 0, so a default-initialised eGameLocalType_People holds an unnamed value;
		/// the named values run from 1 to 7.
		/// </summary>
		A_Western = 1,
		B_SouthAmerica_Africa = 2,
		C_Arab = 3,
		D_Asia_Common = 4,
		E_China = 5,
		F_Japan = 6,
		G_Korea = 7,
	}
	
	// order mandatory.
	public enum eGameLocalGameType
	{
		None = 0,
		/// <summary>
		/// Values 1 to 3 are unused, and the casinos run from 4 to 10.
		/// </summary>
		Casino_Hawaii = 4,
		Casino_USA = 5,
		Casino_China = 6,
		Casino_Japan = 7,
		Casino_Brazil = 8,
		Casino_B_South_Africa = 9,
		Casino_Australia = 10,
	}
	
	public enum eGameLanguage
	{
		None = 0,
		English = 1,
		Japanese = 2,
		Chinese_Traditional = 3,
		Chinese_Simplified = 4,
		Korean = 5,
		Spanish = 6,
	}
#endregion
	
	#region Focus Value
	public enum eTask_Value
	{
		/// <summary>
		/// See is 0, so an unset task value reads as seen rather than NotSee. Complete and
		/// AlreadyGet follow as 1 and 2.
		/// </summary>
		NotSee = -1,
		See = 0,
		Complete = 1,
		AlreadyGet = 2,
	}
	#endregion

    #region have status
    public enum eHaveStatus
    {
        /// <summary>
        /// Every value above 0 means owned. From Have_Lv2 on, the value equals the level (Have_Lv5
        /// is 5), and Have stands for level 1.
        /// </summary>
        NotHave_NotSee = -1,
        NotHave = 0,
        Have = 1,
        Have_Lv2,
        Have_Lv3,
        Have_Lv4,
        Have_Lv5,
        Have_Lv6,
        Have_Lv7,
        Have_Lv8,
        Have_Lv9
    }
    #endregion
	
	#region Task
	public enum eGameTaskType
	{
		None = 0,
		Rank = 1,
		Branch_MarketAdvace = 2,
		Hire = 3,
		Facility = 4,
		MarketShare = 5,
		Smoking = 6,
		Dev_Product = 7,
		Dev_Species = 8,
		Dev_Additive = 9,
		Dev_Additive_Filter = 10,
	}
	#endregion
	
	#region HardCodedNews
	public enum eHardCodedNews
	{
#region global smoking ratio
		/// <summary>
		/// Codes are grouped by leading digits: 105xx for global smoking ratio, 110xx to 112xx for
		/// local smoking ratio, 120xx for local market share, 130xx to 138xx for market advance and
		/// development, and 150xx for the message centre. The _P, _M and _G variants share a stem
		/// and end in 1, 2 and 3 (11021 to 11023).
		/// </summary>
		News_GSR_80 = 10510,
		News_GSR_75 = 10520,
		News_GSR_70 = 10530,
#endregion
#region local smoking ratio
		News_LSR_100 = 11010,
		News_LSR_95_P = 11021,
		News_LSR_95_M = 11022,
		News_LSR_95_G = 11023,
		News_LSR_90 = 11040,
		News_LSR_89 = 11050,
		News_LSR_88_P = 11061,
		News_LSR_88_M = 11062,
		News_LSR_88_G = 11063,
		News_LSR_87 = 11080,
		News_LSR_86 = 11090,
		News_LSR_85 = 11100,
		News_LSR_84 = 11110,
		News_LSR_83 = 11120,
		News_LSR_82 = 11130,
		News_LSR_81 = 11140,
		News_LSR_80 = 11150,
		News_LSR_79 = 11160,
		News_LSR_78 = 11170,
		News_LSR_77 = 11180,
		News_LSR_76 = 11190,
		News_LSR_75 = 11200,
		News_LSR_74 = 11210,
		News_LSR_70 = 11220,
		News_LSR_65 = 11230,
		News_LSR_63 = 11240,
		News_LSR_61 = 11250,
#endregion
#region local market share
		News_LMS_95 = 12010,
		News_LMS_90 = 12020,
		News_LMS_80 = 12030,
		News_LMS_70 = 12040,
		News_LMS_60 = 12050,
		News_LMS_50 = 12060,
		News_LMS_40 = 12070,
#endregion
#region market advance - com comment
		/// <summary>
		/// Within each comment group the last digit is the comment index: Low is 13000 + n, Mid is
		/// 13100 + n, High is 13200 + n and citizen comments are 13300 + n.
		/// </summary>
		News_MarketAdvance_Low_ComComment_0 = 13000,
		News_MarketAdvance_Low_ComComment_1 = 13001,
		News_MarketAdvance_Low_ComComment_2 = 13002,
		News_MarketAdvance_Low_ComComment_3 = 13003,
		News_MarketAdvance_Low_ComComment_4 = 13004,
		News_MarketAdvance_Low_ComComment_5 = 13005,
		News_MarketAdvance_Low_ComComment_6 = 13006,
		News_MarketAdvance_Low_ComComment_7 = 13007,

		News_MarketAdvance_Mid_ComComment_0 = 13100,
		News_MarketAdvance_Mid_ComComment_1 = 13101,
		News_MarketAdvance_Mid_ComComment_2 = 13102,
		News_MarketAdvance_Mid_ComComment_3 = 13103,
		News_MarketAdvance_Mid_ComComment_4 = 13104,
		News_MarketAdvance_Mid_ComComment_5 = 13105,
		News_MarketAdvance_Mid_ComComment_6 = 13106,
		News_MarketAdvance_Mid_ComComment_7 = 13107,

		News_MarketAdvance_High_ComComment_0 = 13200,
		News_MarketAdvance_High_ComComment_1 = 13201,
		News_MarketAdvance_High_ComComment_2 = 13202,
		News_MarketAdvance_High_ComComment_3 = 13203,
		News_MarketAdvance_High_ComComment_4 = 13204,
		News_MarketAdvance_High_ComComment_5 = 13205,
		News_MarketAdvance_High_ComComment_6 = 13206,
		News_MarketAdvance_High_ComComment_7 = 13207,
#endregion
#region market advance - citizen comment
		News_MarketAdvance_CitizenComment_0 = 13300,
		News_MarketAdvance_CitizenComment_1 = 13301,
		News_MarketAdvance_CitizenComment_2 = 13302,
		News_MarketAdvance_CitizenComment_3 = 13303,
#endregion
#region market advance - general
		News_MarketAdvance = 13400,
#endregion
#region new product
		News_Develop_Product = 13500,
		News_Develop_Additive_Additive = 13600,
		News_Develop_Additive_Filter = 13700,
		News_Develop_Species = 13800,
#endregion
#region msg center
		News_MESG_NeedMoreFactory = 15001,
		News_MESG_NeedMoreFarm = 15002,
#endregion
	}
	#endregion
}
