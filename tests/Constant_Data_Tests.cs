/*
 * Checks plain lookups in the game's constant data: the coloured grade text that a record time
 * maps to, and the localization keys and sprite names built from an item number.
 */
using GameLogic;
using Xunit;

public class Constant_Data_Tests
{
	/// <summary>
	/// GetGradeText fills a string passed by ref instead of returning one, so the helper starts it
	/// empty and hands back whatever was written into it.
	/// </summary>
	static string Grade( long a_nRecordTime )
	{
		string t_strGrade = "";
		Scene_Common_Variables.GetGradeText( ref t_strGrade, a_nRecordTime );
		return t_strGrade;
	}

	// job 4
	[Fact]
	public void A_Record_Time_Gives_Its_Grade()
	{
		Assert.Equal( "[ff7f00]B[-]", Grade( 6000 ) );
	}

	/// <summary>
	/// 0 and anything above 11680 give the '?' text. 3650 is still A+ and 3651 is already A, so
	/// each bound belongs to the better grade.
	/// </summary>
	[Theory]
	[InlineData( 0, "[808080]?[-]" )]
	[InlineData( 1, "[00ff00]A+[-]" )]
	[InlineData( 3650, "[00ff00]A+[-]" )]
	[InlineData( 3651, "[00ff00]A[-]" )]
	[InlineData( 8030, "[7f00ff]C+[-]" )]
	[InlineData( 10220, "[0000ff]D+[-]" )]
	[InlineData( 11680, "[0000ff]D-[-]" )]
	[InlineData( 11681, "[808080]?[-]" )]
	public void Grade_Bounds_And_The_Unset_Record( long a_nRecordTime, string a_strGrade )
	{
		Assert.Equal( a_strGrade, Grade( a_nRecordTime ) );
	}

	// job 5
	[Fact]
	public void Item_Names_And_Keys_Come_From_The_Item_Number()
	{
		// Some keys zero-pad the number to two digits (3 becomes 03), while the Additive
		// description and the CEO item sprite use it as is, so 100 stays 100.
		Assert.Equal( "UI_WI_LAB_SPECIES_Item_03_Title", new GameConstData_Species().GetLocalizationKey_Name( 3 ) );
		Assert.Equal( "ITEM_Species_Item_07", new GameConstData_Species().GetSpriteName( 7 ) );
		Assert.Equal( "Additive_3_desc", new GameConstData_Additive().GetLocalizationKey_Desc( 3 ) );
		Assert.Equal( "ITEM_CEOITEM_100", new GameConstData_CEOItem().GetSpriteName( 100 ) );
		Assert.Equal( "UI_WI_INVENTORY_CEOITEM_07_Title", new GameConstData_CEOItem().GetLocalizationKey_Title( 7 ) );
		Assert.Equal( "UI_WI_INVENTORY_EXPERT_SPECIAL_ACTIVE_01", new GameConstData_Expert().GetLocalizationKey_SpecialSkill( 1 ) );
		Assert.Equal( "ITEM_Expert_Item_12", new GameConstData_Expert().GetSpriteName( 12 ) );
	}
}
