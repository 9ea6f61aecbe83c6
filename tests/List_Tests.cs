/*
 * Checks the scrolling lists and small start-up widgets of the main scene. It covers table rows
 * that are laid out and culled, a scroll view that is anchored and reset, a product grid filled
 * with twenty rows, a spring-driven table camera, the frame-rate setup, and the flag and region
 * rows that pick an icon group from a count. The first test edits the scene in the start callback,
 * so its asserts show which values start-up keeps and which it overwrites.
 */
using GameLogic;
using UnityEngine;
using Xunit;

public class List_Tests : Game_Test
{
	// job 22
	[Fact]
	public void Lists_Are_Laid_Out_Reset_Anchored_And_Filled_With_Twenty_Rows()
	{
		Start_Game( a_Scene =>
		{
			// Row 1 is moved to (5, 77). Start-up sets its y to -100 but keeps x at 5, and row 2
			// lands at -200, so only a vertical step of 100 per row is imposed.
			a_Scene.Find( "Item_Table_Row_1" ).transform.localPosition = new Vector3( 5f, 77f, 0f );
			// The y of 10 set here is what ResetPosition restores at the end, not zero.
			a_Scene.Find( "ProductDetail_ScrollView" ).transform.localPosition = new Vector3( 0f, 10f, 0f );
		} );

		Assert.Equal( -100f, Find( "Item_Table_Row_1" ).transform.localPosition.y );
		Assert.Equal( 5f, Find( "Item_Table_Row_1" ).transform.localPosition.x );
		Assert.Equal( -200f, Find( "Item_Table_Row_2" ).transform.localPosition.y );

		UIPanel t_Panel = Find( "ProductDetail_ScrollView" ).GetComponent<UIPanel>();
		Assert.Equal( 10, t_Panel.leftAnchor.absolute );
		Assert.Equal( -20, t_Panel.topAnchor.absolute );
		Assert.Equal( 0, t_Panel.rightAnchor.absolute );

		Transform t_Grid = Find( "ProductDetail_Grid" ).transform;
		Assert.Equal( 20, t_Grid.childCount );
		Assert.Equal( "product test Item 019", t_Grid.GetChild( 19 ).gameObject.name );
		// Child 19 sits at -1480, twenty steps of 74 down.
		Assert.Equal( -74f * 20, t_Grid.GetChild( 19 ).localPosition.y );
		Assert.False( t_Grid.GetChild( 3 ).gameObject.activeSelf );
		Assert.True( t_Grid.GetChild( 4 ).gameObject.activeSelf );

		// After a frame the moved view is still at 300, so nothing pulls it back by itself. Only
		// the explicit ResetPosition call returns it to 10.
		Find( "ProductDetail_ScrollView" ).transform.localPosition = new Vector3( 0f, 300f, 0f );
		EngineLoop.RunFrame();
		Assert.Equal( 300f, Find( "ProductDetail_ScrollView" ).transform.localPosition.y );
		Find( "ProductDetail_ScrollView" ).GetComponent<ItemContainerResetPosition>().ResetPosition();
		Assert.Equal( 10f, Find( "ProductDetail_ScrollView" ).transform.localPosition.y );
	}

	// job 23
	[Fact]
	public void Items_Show_Only_Inside_The_View()
	{
		Start_Game();
		// At y -10 the item lies inside the view and its icon shows. At -500 it is outside, and
		// the icon is switched off after one frame.
		Find( "ProductDetail_Culled_Item" ).transform.localPosition = new Vector3( 390f, -10f, 0f );
		EngineLoop.RunFrame();
		Assert.True( Shown( "ProductDetail_Culled_Icon" ) );

		Find( "ProductDetail_Culled_Item" ).transform.localPosition = new Vector3( 390f, -500f, 0f );
		EngineLoop.RunFrame();
		Assert.False( Find( "ProductDetail_Culled_Icon" ).activeSelf );

		// Row 2, moved far to the right, is hidden in two ways: its icon goes inactive and its z
		// is pushed to -9999999. This takes several frames, and 7 are enough here. Row 0 is
		// untouched and keeps z 0 and its icon.
		Find( "Item_Table_Row_2" ).transform.localPosition = new Vector3( 1000f, 0f, 0f );
		EngineLoop.RunFrames( 7 );
		Assert.False( Find( "Item_Table_Icon_2" ).activeSelf );
		Assert.Equal( -9999999f, Find( "Item_Table_Row_2" ).transform.localPosition.z );
		Assert.True( Shown( "Item_Table_Icon_0" ) );
		Assert.Equal( 0f, Find( "Item_Table_Row_0" ).transform.localPosition.z );
	}

	[Fact]
	public void The_Table_Camera_Spring_Stops_After_Its_Time_And_Its_Locked_Axis_Stays()
	{
		Start_Game();
		Transform t_Camera = Find( "Item_Table_Camera" ).transform;

		// From (40, 25) the spring brings x back to 0 within 50 frames, while y stays at 25, the
		// axis it leaves alone. The component switches itself off between frame 50 and frame 60.
		t_Camera.localPosition = new Vector3( 40f, 25f, 0f );
		EngineLoop.RunFrames( 50 );
		Assert.Equal( 0f, t_Camera.localPosition.x );
		Assert.Equal( 25f, t_Camera.localPosition.y );
		Assert.True( t_Camera.GetComponent<SpringPosition>().enabled );

		EngineLoop.RunFrames( 10 );
		Assert.False( t_Camera.GetComponent<SpringPosition>().enabled );
	}

	// job 24
	[Fact]
	public void Start_Up_Sets_The_Frame_Rate_Drops_The_Counter_And_The_Camera_Toggles_The_Graph()
	{
		Start_Game();

		// Start-up sets 60 frames a second, deactivates the FPS counter object and strips its
		// counter and setup components. The graph on the performance camera stays on until
		// UsePerformanceCaemra(false) is called.
		Assert.Equal( 60, Application.targetFrameRate );
		Assert.False( Find( "AdvancedFPSCounter" ).activeSelf );
		Assert.Null( Find( "AdvancedFPSCounter" ).GetComponent<AFPSCounter>() );
		Assert.Null( Find( "AdvancedFPSCounter" ).GetComponent<Advanced_FPS_Counter_Setup>() );

		FPSGraphC t_Graph = Find( "PerformanceCamera" ).GetComponent<FPSGraphC>();
		Assert.True( t_Graph.enabled );
		Find( "PerformanceCamera" ).GetComponent<PerformanceCamera>().UsePerformanceCaemra( false );
		Assert.False( t_Graph.enabled );
	}

	// job 25
	[Fact]
	public void Flag_Rows_Show_The_Group_For_The_Count()
	{
		Start_Game();
		GameFlagSprite_Control t_Flags = Find( "FlagRow" ).GetComponent<GameFlagSprite_Control>();
		// Eleven names are passed so that a count above the eight groups can be tried.
		string[] t_vNames = new string[] { "F0", "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10" };

		t_Flags.SetFlag( 1, ref t_vNames );
		Assert.Equal( "F0", Find( "_1/_icon" ).GetComponent<UISprite>().spriteName );

		// Icon i of a group takes name i. Count 5 therefore shows group _5 with F4 on _icon4 and
		// hides group _1.
		t_Flags.SetFlag( 5, ref t_vNames );
		Assert.False( Find( "_1" ).activeSelf );
		Assert.True( Find( "_5" ).activeSelf );
		Assert.Equal( "F4", Find( "_5/_icon4" ).GetComponent<UISprite>().spriteName );

		// Counts above 8 fall back to group _8, which fills its last icon with F7.
		t_Flags.SetFlag( 11, ref t_vNames );
		Assert.True( Find( "_8" ).activeSelf );
		Assert.Equal( "F7", Find( "_8/_icon7" ).GetComponent<UISprite>().spriteName );

		// A count of 0 hides every group from _1 to _8.
		t_Flags.SetFlag( 0, ref t_vNames );
		for( int n = 1; n <= 8; n++ )
			Assert.False( Find( "_" + n ).activeSelf );
	}

	[Fact]
	public void Region_Rows_Of_Five_To_Eight_Share_The_Eight_Slot_Group()
	{
		Start_Game();
		GameRegionSprite_Control t_Regions = Find( "RegionRow" ).GetComponent<GameRegionSprite_Control>();
		string[] t_vNames = new string[] { "R0", "R1", "R2", "R3", "R4", "R5", "R6", "R7", "R8" };

		// Counts 5 to 8 all use group Show8. For 6, R5 goes on _icon5, and _icon6 and _icon7 are
		// switched off.
		t_Regions.SetFlag( 6, ref t_vNames );

		Assert.True( Find( "Region icon Show8" ).activeSelf );
		Assert.Equal( "R5", Find( "Region icon Show8/_icon5" ).GetComponent<UISprite>().spriteName );
		Assert.False( Find( "Region icon Show8/_icon6" ).activeSelf );
		Assert.False( Find( "Region icon Show8/_icon7" ).activeSelf );

		// Count 8 turns those two icons back on.
		t_Regions.SetFlag( 8, ref t_vNames );
		Assert.True( Find( "Region icon Show8/_icon6" ).activeSelf );
		Assert.True( Find( "Region icon Show8/_icon7" ).activeSelf );

		// Count 2 hides Show8 and uses its own Show2 group, with R1 on _icon1.
		t_Regions.SetFlag( 2, ref t_vNames );
		Assert.False( Find( "Region icon Show8" ).activeSelf );
		Assert.Equal( "R1", Find( "Region icon Show2/_icon1" ).GetComponent<UISprite>().spriteName );
	}
}
