/*
 * Exercises the company panel and its window. It covers what the panel shows from the save,
 * opening the window on its achievements or settings tab, and refusals during the tutorial or
 * behind another open window. It also covers the speed buttons with how fast the date moves under
 * each, the hard mode box, and the company name input with its community keyword rewards.
 * Start_From_Save edits the save before the game starts, while Start_Game starts from defaults;
 * Last_Sound checks the sound each action plays.
 */
using System;
using GameLogic;
using UnityEngine;
using Xunit;

public class Panel_Company_Tests : Game_Test
{
	// job 6
	[Fact]
	public void The_Panel_Shows_Rank_Experience_Date_Name_And_New_Achievement()
	{
		Start_From_Save( a_Save =>
		{
			// 45 percent shows as a bar size of 0.45.
			a_Save.m_EXP_Percentage = 45;
			a_Save.m_CurrentGameTime = new DateTime( 2015, 3, 9 );
			// A non-zero achievement value whose notify flag is untouched marks it as new on both
			// the panel and the achievements tab.
			a_Save.m_vS_Achievements_Value[54] = 1;
		} );

		Assert.Equal( 0.45f, Find( "Exp_ScrollBar" ).GetComponent<UIScrollBar>().barSize, 3 );
		// The date label reads year-month-day with zero padding.
		Assert.Equal( "2015-03-09", Text( "Date_Label" ) );
		Assert.Equal( "Rank", Text( "Rank_Label" ) );
		// With the name never changed, the default company label shows in place of the typed one.
		Assert.True( Shown( "Company_Label_Default" ) );
		Assert.False( Shown( "Company_Label" ) );
		Assert.True( Shown( "Panel_Company_New" ) );
		Assert.True( Find( "Tab_Achievements_New" ).activeSelf );
	}

	[Fact]
	public void A_Confirmed_Achievement_Or_An_Experience_Out_Of_Range_Changes_Nothing()
	{
		Start_From_Save( a_Save =>
		{
			// 101 is past the percentage range, and the bar ends at full size 1.
			a_Save.m_EXP_Percentage = 101;
			a_Save.m_vS_Achievements_Value[3] = 5;
			// Once its notify flag is Confirm, achievement 3's value raises no new marker on the
			// panel or the tab.
			a_Save.m_vS_Achievements_NewNotify[3] = eNewNotify.Confirm;
		} );

		Assert.Equal( 1f, Find( "Exp_ScrollBar" ).GetComponent<UIScrollBar>().barSize );
		Assert.False( Shown( "Panel_Company_New" ) );
		Assert.False( Find( "Tab_Achievements_New" ).activeSelf );
	}

	// job 7
	[Fact]
	public void The_Panel_Opens_The_Company_Window_And_The_Setup_Icon_Its_Settings_Tab()
	{
		Start_Game();

		// Opening from the panel selects the achievements tab. The setup icon opens the same
		// window on the settings tab, with the achievements content and highlight off.
		Tap( "Panel_Company Clicked_Panel_Company" );
		Assert.True( Shown( "Window_Company" ) );
		Assert.True( Shown( "Tab_Achievements_Highlight" ) );
		Assert.False( Shown( "Tab_Setup_Content" ) );
		Assert.Equal( "Open", Last_Sound );

		Tap( "Window_Company OnClick_CLOSE Window_Company_Close_Btn" );
		Assert.False( Shown( "Window_Company" ) );
		Assert.Equal( "Close", Last_Sound );
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		Assert.True( Shown( "Tab_Setup_Content" ) );
		Assert.False( Shown( "Tab_Achievements_Content" ) );
		Assert.False( Shown( "Tab_Achievements_Highlight" ) );
	}

	[Fact]
	public void The_Window_Is_Refused_During_The_Tutorial_And_While_Another_Window_Is_Open()
	{
		// During the Select_Region tutorial step the setup tab shows its lock and its collider is
		// off. Both panel taps then open nothing, and the last one plays Open_Insufficient.
		Start_From_Save( a_Save => a_Save.m_S_Tutorial = eTutorialSeq.Select_Region );
		Assert.True( Find( "Tab_Setup_Lock" ).activeSelf );
		Assert.False( Find( "Tab_Setup" ).GetComponent<BoxCollider>().enabled );

		Tap( "Panel_Company Clicked_Panel_Company" );
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		Assert.False( OnOff.IsVisible_Window() );
		Assert.Equal( "Open_Insufficient", Last_Sound );

		// With the tutorial over, an open farm window by itself still blocks the company window.
		Save.m_S_Tutorial = eTutorialSeq.END;
		OnOff.SetOnOff_Window( eUIWindowType.Global_Farm, 0, true, false );
		Tap( "Panel_Company Clicked_Panel_Company" );
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		Assert.False( Shown( "Window_Company" ) );
	}

	// job 8
	[Fact]
	public void Fast_Speed_Is_Refused_Without_A_Diamond_Purchase()
	{
		Start_Game();

		Tap( "Panel_Company Clicked_Panel_SetFastTimeMode FastTimeMode_Btn" );

		// Without a diamond purchase the speed stays at 1 and the message box explains why.
		Assert.Equal( 1, Save.m_S_GameSpeed );
		Assert.True( OnOff.IsVisible_Y_MessageBox() );
		Assert.Equal( "Buy diamonds once to use fast time.", Text( "Y_MessageBox_Label" ) );
		Assert.Equal( "Open_Insufficient", Last_Sound );
		// At speed 1 the date reaches 2014-01-02 after 125 frames.
		EngineLoop.RunFrames( 125 );
		Assert.Equal( "2014-01-02", Text( "Date_Label" ) );

		Tap( "GAMELOGIC On_Y_MessageBox_Click_OK Y_MessageBox_OK_Btn" );
		Assert.False( OnOff.IsVisible_Y_MessageBox() );
		Tap( "Panel_Company Clicked_Panel_SetFastTimeMode FastTimeMode_Btn" );
		// The refusal repeats on every tap, not only the first.
		Assert.True( OnOff.IsVisible_Y_MessageBox() );
	}

	[Fact]
	public void With_A_Purchase_Fast_Speed_Moves_The_Date_Faster_And_Normal_Slows_It_Again()
	{
		Start_Game();
		// A purchase count of 1 unlocks speed 2, and the fast button is swapped for the normal
		// one.
		Save.m_S_PurchaseDiamond = 1;

		Tap( "Panel_Company Clicked_Panel_SetFastTimeMode FastTimeMode_Btn" );
		Assert.Equal( 2, Save.m_S_GameSpeed );
		Assert.False( Find( "FastTimeMode_Btn" ).GetComponent<UISprite>().enabled );
		Assert.True( Shown( "NormalTimeMode_Btn" ) );
		// At speed 2 the date reaches 2014-01-04 in 95 frames. Back at speed 1, the next 125
		// frames add one day.
		EngineLoop.RunFrames( 95 );
		Assert.Equal( "2014-01-04", Text( "Date_Label" ) );

		Tap( "Panel_Company Clicked_Panel_SetNormalTimeMode NormalTimeMode_Btn" );
		Assert.Equal( 1, Save.m_S_GameSpeed );
		EngineLoop.RunFrames( 125 );
		Assert.Equal( "2014-01-05", Text( "Date_Label" ) );
	}

	[Fact]
	public void A_Saved_Test_Speed_Comes_Back_With_Its_Tween_And_A_Day_Each_Tenth_Of_A_Second()
	{
		// Speed 3 is only reached from the save here. It brings back the test button's alpha tween
		// and moves the date ten days, to 2014-01-11, in 61 frames.
		Start_From_Save( a_Save => a_Save.m_S_GameSpeed = 3 );

		Assert.True( Find( "TestTimeMode_Btn" ).GetComponent<TweenAlpha>().enabled );
		Assert.True( Shown( "NormalTimeMode_Btn" ) );
		EngineLoop.RunFrames( 61 );
		Assert.Equal( "2014-01-11", Text( "Date_Label" ) );
	}

	// job 9
	[Fact]
	public void The_Hard_Mode_Button_Shows_Only_In_Hard_And_Opens_Its_Box()
	{
		Start_Game();
		Assert.False( Shown( "THIS_IS_HARD_MODE_BTN" ) );

		// The button is hidden at the default difficulty. The static m_GameDifficulty is set
		// before the second Start_Game so that this start runs in Hard.
		Scene_Common_Variables.m_GameDifficulty = eGameDifficultyMode.Hard;
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_THIS_IS_HARD_MODE THIS_IS_HARD_MODE_BTN" );

		Assert.True( OnOff.IsVisible_Y_MessageBox() );
		Assert.Equal( "This is Hard mode.", Text( "Y_MessageBox_Label" ) );
	}

	// job 13
	[Fact]
	public void A_Typed_Company_Name_Is_Shown_Saved_And_Back_At_Start()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_Company" );

		// The text after OnSubmit is the submitted name. Its bold tags are kept in the label
		// exactly as typed.
		Tap( "CompanyName_Input OnSubmit [b]Acme[/b] Tobacco" );

		Assert.Equal( "[b]Acme[/b] Tobacco", Text( "Company_Label" ) );
		Assert.True( Shown( "Company_Label" ) );
		Assert.False( Shown( "Company_Label_Default" ) );
		Assert.True( Save.m_S_CompanyName_Changed );

		// Saving with GameSaveFile(false) and starting again shows that the name is read back from
		// the save.
		m_Scene.m_GAMELOGIC.GetComponent<GameLogicData>().GameSaveFile( false );
		Start_Game();
		Assert.Equal( "[b]Acme[/b] Tobacco", Text( "Company_Label" ) );
		Assert.True( Shown( "Company_Label" ) );
	}

	[Theory]
	[InlineData( "" )]
	[InlineData( "[ff0000][-][b][/b]" )]
	public void An_Empty_Or_Symbols_Only_Name_Is_Ignored( string a_strName )
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_Company" );
		// The text goes straight into the input and OnSubmit is given none, so the field's own
		// value is what gets submitted. A name made only of colour and bold tags counts as empty.
		Find( "CompanyName_Input" ).GetComponent<UIInput>().value = a_strName;

		Tap( "CompanyName_Input OnSubmit" );

		Assert.False( Save.m_S_CompanyName_Changed );
		Assert.True( Shown( "Company_Label_Default" ) );
	}

	[Fact]
	public void Each_Community_Keyword_Is_Rewarded_Once()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_Company" );

		// A keyword inside a longer name still pays, taking diamonds to 3600 with the success
		// sound. The same keyword in lower case then adds nothing.
		Tap( "CompanyName_Input OnSubmit BugFix0703 Inc" );
		Assert.Equal( 3600, Save.m_S_Diamond );
		Assert.Equal( "Simple_Success", Last_Sound );
		Tap( "CompanyName_Input OnSubmit bugfix0703" );
		Assert.Equal( 3600, Save.m_S_Diamond );

		Tap( "CompanyName_Input OnSubmit Ppomppu" );
		Tap( "CompanyName_Input OnSubmit parkoz" );
		Tap( "CompanyName_Input OnSubmit ruliweb" );
		Tap( "CompanyName_Input OnSubmit rgrong" );
		Tap( "CompanyName_Input OnSubmit 8668" );
		// The next five names add 500 in all. The community flags at 4 and at 28 to 31 end at 1,
		// so each is marked as used.
		Assert.Equal( 3600 + 100 + 100 + 100 + 200, Save.m_S_Diamond );
		Assert.Equal( new int[] { 1, 1, 1, 1, 1 }, new int[] { Save.m_vS_InternetCommunityEvent[4], Save.m_vS_InternetCommunityEvent[28], Save.m_vS_InternetCommunityEvent[29], Save.m_vS_InternetCommunityEvent[30], Save.m_vS_InternetCommunityEvent[31] } );
	}
}
