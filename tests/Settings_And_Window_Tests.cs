/*
 * Exercises the settings tab of the company window and the input and window bookkeeping around it.
 * It covers the music and scroll toggles, the language buttons and relocalised labels, region and
 * event point taps, the flags that remember a tap on the interface, the farm window's new marker,
 * and the highlight each tab takes from its content. Each change is checked both on screen and in
 * the Save object.
 */
using GameLogic;
using UnityEngine;
using Xunit;

public class Settings_And_Window_Tests : Game_Test
{
	// job 10
	[Fact]
	public void The_Music_Toggle_Stops_And_Restarts_The_Music_And_Is_Kept()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		EngineLoop.RunFrame();

		Tap( "Window_Company OnClick_BGM BGM_Toggle" );
		// One tap turns music off in the save and stops BGM_GameMain. A second tap turns both back
		// on.
		Assert.False( Save.m_S_UseBGMSound );
		Assert.False( Music( "BGM_GameMain" ).isPlaying );

		Tap( "Window_Company OnClick_BGM BGM_Toggle" );
		Assert.True( Save.m_S_UseBGMSound );
		Assert.True( Music( "BGM_GameMain" ).isPlaying );
	}

	[Fact]
	public void The_Scroll_Toggle_Sets_The_Check_And_The_Optimisation_Mode()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		Assert.False( Shown( "ScrollSpeed_Check" ) );

		Tap( "Window_Company OnClick_ScrollSpeed ScrollSpeed_Toggle" );

		Assert.True( Save.m_S_UseScrollSpeed );
		Assert.True( Shown( "ScrollSpeed_Check" ) );
		// The toggle also sets the scroll optimisation switch held statically in
		// StaticDataSingleton.
		Assert.True( StaticDataSingleton.m_bGameUse_ScrollOptimizationMode );
	}

	// job 11
	[Fact]
	public void A_Language_Button_Colours_Itself_Localizes_Every_Label_And_Saves()
	{
		Start_Game();
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );
		// Japanese is picked first so that the test sees a previously selected button go back to
		// the unselected colour once Korean is chosen.
		Tap( "Window_Company OnChangeLocalization_Japanese Lang_Japanese_Btn" );
		Tap( "Window_Company OnChangeLocalization_Korean Lang_Korean_Btn" );

		Assert.Equal( GameCommonStruct.CONST_COLOR___SELECTEDITEM, Find( "Lang_Korean_Btn" ).GetComponent<UISprite>().color );
		Assert.Equal( GameCommonStruct.CONST_COLOR___UNSELECTEDITEM, Find( "Lang_Japanese_Btn" ).GetComponent<UISprite>().color );
		// Labels on the panel and in the window are all relocalised at once.
		Assert.Equal( "등급", Text( "Rank_Label" ) );
		Assert.Equal( "과제", Text( "Task_Title_Label" ) );
		Assert.Equal( "회사", Text( "Window_Company_Title" ) );
		Assert.Equal( "나의 회사", Text( "Company_Label_Default" ) );
		// The language change writes the main save file through ES2.
		Assert.True( ES2.Exists( "TC_SaveFile_Main.dat" ) );
	}

	[Fact]
	public void A_Language_Turned_Off_Is_Grey_And_Takes_No_Click()
	{
		// The start callback turns Japanese off, so the window sets its button up as disabled.
		Start_Game( a_Scene => a_Scene.m_Window_Company.GetComponent<Window_Company_Setup>().m_bEnable_Japanese = false );
		Tap( "Panel_Company Clicked_Panel_SetupIcon" );

		// Command reports the refused tap instead of running it, and the language stays at 0.
		Assert.Equal( "Lang_Japanese_Btn takes no tap", m_Scene.Command( "Window_Company OnChangeLocalization_Japanese Lang_Japanese_Btn" ) );
		Assert.Equal( GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM, Find( "Lang_Japanese_Btn" ).GetComponent<UISprite>().color );
		Assert.Equal( 0, Save.m_S_Language );
	}

	// job 14
	[Fact]
	public void Region_And_Event_Points_Select_Their_Region_Or_Open_Their_World()
	{
		Start_Game();
		Assert.False( Shown( "MainControlBoard" ) );

		// RegionArea_255 opens the control board with the global statistics. RegionArea_000 then
		// hides the statistics.
		Tap( "UI_Event_Handler OnPress_RegionPointArea RegionArea_255" );
		Assert.True( Shown( "MainControlBoard" ) );
		Assert.True( Shown( "GlobalVisualStatistics" ) );

		Tap( "UI_Event_Handler OnPress_RegionPointArea RegionArea_000" );
		Assert.False( Shown( "GlobalVisualStatistics" ) );

		// EventArea_001 opens the Zoltar world and not Rotary; EventArea_000 is the one that opens
		// Rotary in the event world tests.
		Tap( "UI_Event_Handler OnPress_EventPointArea EventArea_001" );
		Assert.True( Shown( "EventWorld_Zoltar" ) );
		Assert.False( Shown( "EventWorld_Rotary" ) );
	}

	// job 15
	[Fact]
	public void A_Tap_On_The_Interface_Is_Remembered_Until_Every_Finger_Is_Up()
	{
		Start_Game();
		Panel_Company t_Panel = m_Scene.m_Panel_Company.GetComponent<Panel_Company>();
		GameWorld_UIEventHandler t_Handler = m_Scene.m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>();
		Window_Global_Farm t_Farm = m_Scene.m_Window_Global_Farm.GetComponent<Window_Global_Farm>();
		OnOff.SetOnOff_Window( eUIWindowType.Global_Farm, 0, true, false );

		// Each handler is called directly, as a press would call it, and each keeps a flag of its
		// own. The region press also sets the handler's separate point flag.
		t_Panel.OnPress_UIArea( m_Scene.m_Panel_Company );
		t_Farm.OnClick_UIArea( m_Scene.m_Window_Global_Farm );
		t_Handler.OnPress_RegionPointArea( Find( "RegionArea_068" ) );
		Assert.True( t_Panel.GetClickedUIArea() );
		Assert.True( t_Farm.GetClickedUIArea() );
		Assert.True( t_Handler.GetClickedUIArea() );
		Assert.True( t_Handler.GetClicked_Point() );

		// no finger is on the screen here, so the next frame forgets them
		EngineLoop.RunFrame();
		Assert.False( t_Panel.GetClickedUIArea() );
		Assert.False( t_Farm.GetClickedUIArea() );
		Assert.False( t_Handler.GetClickedUIArea() );
		Assert.False( t_Handler.GetClicked_Point() );
	}

	// job 16
	[Fact]
	public void The_Farm_Is_New_Until_Its_Tab_Is_Shown_And_The_Window_Closes()
	{
		Start_Game();
		// The farm is new at start. Opening its window clears the marker and sets the save to
		// NotHave.
		Assert.True( Shown( "Global_Farm_New_Icon" ) );

		Tap( "Panel_MainControl Clicked_Panel_Global_Farm Global_Farm_Btn" );
		Assert.True( Shown( "Window_Global_Farm" ) );
		Assert.False( Shown( "Global_Farm_New_Icon" ) );
		Assert.Equal( eHaveStatus.NotHave, Save.m_S_GlobalFarm );

		Tap( "Window_Global_Farm OnClick_CLOSE Window_Global_Farm_Close_Btn" );
		Assert.False( Shown( "Window_Global_Farm" ) );
		Assert.Equal( "Close", Last_Sound );
	}

	[Fact]
	public void The_Cash_Store_Refresh_Shows_The_Tab_Again_Only_While_It_Is_On_Screen()
	{
		Start_Game();
		Window_Global_Farm t_Farm = m_Scene.m_Window_Global_Farm.GetComponent<Window_Global_Farm>();

		// With the window closed, the refresh leaves the farm at NotHave_NotSee.
		t_Farm.Force_RefreshUI_FocusTab_For_CashStore();
		Assert.Equal( eHaveStatus.NotHave_NotSee, Save.m_S_GlobalFarm );

		OnOff.SetOnOff_Window( eUIWindowType.Global_Farm, 0, true, false );
		Save.m_S_GlobalFarm = eHaveStatus.NotHave_NotSee;
		// Check_New shows the marker again for NotHave_NotSee. The refresh, made while the window
		// is open, clears the marker and sets NotHave.
		t_Farm.Check_New();
		Assert.True( Shown( "Global_Farm_New_Icon" ) );
		t_Farm.Force_RefreshUI_FocusTab_For_CashStore();
		Assert.Equal( eHaveStatus.NotHave, Save.m_S_GlobalFarm );
		Assert.False( Shown( "Global_Farm_New_Icon" ) );
	}

	// job 17
	[Fact]
	public void Each_Tab_Resource_Highlights_Its_Tab_When_Enabled_And_Clears_It_When_Disabled()
	{
		Start_Game();
		foreach( eUIWindowType t_Type in new eUIWindowType[] { eUIWindowType.Company, eUIWindowType.Global_Farm, eUIWindowType.Global_Inventory, eUIWindowType.Global_Lab, eUIWindowType.Global_Status, eUIWindowType.Local_Status } )
		{
			// GetComponentsInChildren(true) below also returns tabs under inactive objects.
			OnOff.m_Windows[(int)t_Type].SetActive( true );
		}

		int t_nCount = 0;
		foreach( Window_Tab_Base t_Tab in m_Scene.m_UI_Root.GetComponentsInChildren<Window_Tab_Base>( true ) )
		{
			// Each tab's content is found by name: the highlight button's parent name plus
			// _Content. Switching that content off and on flips the highlight and the plain sprite
			// at once, with no frame run.
			GameObject t_Content = Find( t_Tab.m_Tab_Highlight_Btn.transform.parent.gameObject.name + "_Content" );
			t_Content.SetActive( false );
			Assert.False( t_Tab.m_Tab_Highlight_Btn.activeSelf );
			Assert.True( t_Tab.m_Tab_SlicedSprite_Btn.activeSelf );
			t_Content.SetActive( true );
			Assert.True( t_Tab.m_Tab_Highlight_Btn.activeSelf );
			Assert.False( t_Tab.m_Tab_SlicedSprite_Btn.activeSelf );
			t_nCount++;
		}
		// The six windows hold fourteen tabs between them, so adding or removing a tab changes
		// this count.
		Assert.Equal( 14, t_nCount );
	}
}
