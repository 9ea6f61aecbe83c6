/*
 * Builds the whole game hierarchy in code and then drives it through text. Build makes every
 * object under a root that is inactive from its first step and wires the components' fields to
 * each other, so no behaviour wakes until Activate switches the root on. Build's steps must run in
 * their order, because later steps fetch objects and components that earlier ones made. After
 * Activate, Command turns one typed line into either a run of frames or a SendMessage to an object
 * found by name, followed by one EngineLoop frame. Screen walks the active hierarchy and the sound
 * sources to print a text snapshot of what is shown.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Text;
using GameLogic;
using UnityEngine;

/// <summary>
/// The game's scene as its scene file would hold it, built in code: every object is made under an
/// inactive root and wired, then Activate wakes it all. Command delivers a typed tap, Screen prints
/// what is shown.
/// </summary>
public class Game_Scene
{
	/// <summary>
	/// Stays inactive from Build until Activate. Find searches below it, and Screen reaches it as
	/// the UI root's parent.
	/// </summary>
	public GameObject m_Root;
	/// <summary>
	/// Holds the logic components: GameOnOffManager from Build_Windows, then the data, updater and
	/// init components from Build_Game. Command and Screen read GameOnOffManager from here.
	/// </summary>
	public GameObject m_GAMELOGIC;
	public GameObject m_UI_Event_Handler;
	public GameObject m_SoundManager;
	public GameObject m_UI_Root;
	public GameObject m_Panel_Company;
	public GameObject m_Window_Company;
	public GameObject m_Window_Global_Farm;

	#region Build

	/// <summary>
	/// Every object Build makes, except m_Root, comes from here, so each one is parented at once
	/// and shares the root's inactive state.
	/// </summary>
	GameObject Add( string a_strName, GameObject a_Parent )
	{
		GameObject t_Object = new GameObject( a_strName );
		t_Object.transform.parent = a_Parent.transform;
		return t_Object;
	}

	/// <summary>
	/// Custom_UILocalize goes on before the UILabel. The label is returned, not its object, so
	/// callers that store objects take .gameObject.
	/// </summary>
	UILabel Add_Label( string a_strName, GameObject a_Parent, string a_strKey )
	{
		GameObject t_Object = Add( a_strName, a_Parent );
		t_Object.AddComponent<Custom_UILocalize>().m_strKey = a_strKey;
		return t_Object.AddComponent<UILabel>();
	}

	/// <summary>
	/// An empty sprite name is allowed, but Screen prints only sprites whose name is not empty.
	/// </summary>
	GameObject Add_Sprite( string a_strName, GameObject a_Parent, string a_strSprite )
	{
		GameObject t_Object = Add( a_strName, a_Parent );
		t_Object.AddComponent<UISprite>().spriteName = a_strSprite;
		return t_Object;
	}

	/// <summary>
	/// A button is a sprite with a BoxCollider. Command refuses a tap when this collider is
	/// disabled. For objects made with plain Add there is no collider, so only their activity is
	/// checked.
	/// </summary>
	GameObject Add_Button( string a_strName, GameObject a_Parent, string a_strSprite )
	{
		GameObject t_Object = Add_Sprite( a_strName, a_Parent, a_strSprite );
		t_Object.AddComponent<BoxCollider>();
		return t_Object;
	}

	/// <summary>
	/// A tab button (highlighted, plain and "new" sprites) for the tab window a_Window, and the
	/// tab's content, whose atlas resource switches the button.
	/// </summary>
	GameObject Add_Tab<T_Window, T_Atlas>( string a_strName, GameObject a_Window ) where T_Window : Window_Tab_Base, new() where T_Atlas : MonoBehaviour, new()
	{
		// The tab button itself has an empty sprite name, so Screen shows only its highlight,
		// plain and new child sprites.
		GameObject t_Tab = Add_Button( a_strName, a_Window, "" );
		// T_Window goes on the window object, not on the tab, so every Add_Tab call on one window
		// adds another tab component to that same object. Build_Windows later finds
		// Window_Global_Farm_Management there with GetComponent.
		T_Window t_TabWindow = a_Window.AddComponent<T_Window>();
		t_TabWindow.m_Tab_Highlight_Btn = Add_Sprite( a_strName + "_Highlight", t_Tab, "Tab_Highlight" );
		t_TabWindow.m_Tab_SlicedSprite_Btn = Add_Sprite( a_strName + "_Plain", t_Tab, "Tab" );
		t_TabWindow.m_Tab_New = Add_Sprite( a_strName + "_New", t_Tab, "Icon_New" );
		// Only the plain sprite starts shown; the highlight and the new icon start hidden.
		t_TabWindow.m_Tab_Highlight_Btn.SetActive( false );
		t_TabWindow.m_Tab_New.SetActive( false );

		GameObject t_Content = Add( a_strName + "_Content", a_Window );
		// T_Atlas must have a public instance field named m_Window that accepts a GameObject. If
		// the field is missing, GetField returns null and this line throws NullReferenceException.
		// If its type does not fit, SetValue throws ArgumentException.
		typeof( T_Atlas ).GetField( "m_Window" ).SetValue( t_Content.AddComponent<T_Atlas>(), a_Window );
		return t_Content;
	}

	public void Build()
	{
		// The root is switched off before any child exists, so no Awake or OnEnable runs during
		// Build. Calling Build again makes a second root and overwrites these fields.
		m_Root = new GameObject( "Scene" );
		m_Root.SetActive( false );

		m_GAMELOGIC = Add( "GAMELOGIC", m_Root );
		m_UI_Event_Handler = Add( "UI_Event_Handler", m_Root );
		m_SoundManager = Add( "SoundManager", m_Root );
		m_UI_Root = Add( "UI_Root", m_Root );

		// The order matters. Build_Windows uses Panel_Company and the Global_Farm_Btn that
		// Build_Panels makes. Build_Game and Build_EventWorlds fetch the GameOnOffManager that
		// Build_Windows adds.
		Build_Sound();
		Build_Panels();
		Build_Windows();
		Build_Game();
		Build_EventWorlds();
		Build_Lists();
		Build_Others();
	}

	/// <summary>
	/// Every clip field gets a clip named after it, every music field a source of its own.
	/// </summary>
	void Build_Sound()
	{
		GameWorld_CustomSoundManager t_Sound = m_SoundManager.AddComponent<GameWorld_CustomSoundManager>();
		t_Sound.m_GAMELOGIC = m_GAMELOGIC;
		// GetFields() with no flags returns only public fields, so a private clip or source field
		// is left unset.
		foreach( FieldInfo t_Field in typeof( GameWorld_CustomSoundManager ).GetFields() )
		{
			if( typeof( AudioClip ) == t_Field.FieldType )
			{
				// The prefix m_AudioClip_ is removed wherever it occurs, so a field m_AudioClip_X
				// gets a clip named X. A field without the prefix keeps its full name.
				t_Field.SetValue( t_Sound, new AudioClip( t_Field.Name.Replace( "m_AudioClip_", "" ) ) );
			}
			else if( typeof( AudioSource ) == t_Field.FieldType )
			{
				// Substring(2) drops the first two characters, so a field m_X gets its own child
				// object named X under SoundManager, holding a fresh AudioSource.
				t_Field.SetValue( t_Sound, Add( t_Field.Name.Substring( 2 ), m_SoundManager ).AddComponent<AudioSource>() );
			}
		}
	}

	void Build_Panels()
	{
		m_Panel_Company = Add( "Panel_Company", m_UI_Root );
		Panel_Company t_Panel = m_Panel_Company.AddComponent<Panel_Company>();
		t_Panel.m_UI_Event_Handler = m_UI_Event_Handler;
		t_Panel.m_GAMELOGIC = m_GAMELOGIC;
		// The panel's m_Root is the panel object itself, not the scene root.
		t_Panel.m_Root = m_Panel_Company;
		t_Panel.m_BG = Add_Sprite( "Panel_Company_BG", m_Panel_Company, "Panel_BG" );
		// A bare UIScrollBar whose barSize Screen prints to two decimals.
		t_Panel.m_Exp_ScrollBar = Add( "Exp_ScrollBar", m_Panel_Company );
		t_Panel.m_Exp_ScrollBar.AddComponent<UIScrollBar>();
		t_Panel.m_Rank_Label = Add_Label( "Rank_Label", m_Panel_Company, "UI_PANEL_COMPANY_RANK" ).gameObject;
		// Date_Label and Company_Label get empty keys. Company_Label's text comes from the
		// company-name input that Build_Windows wires to it.
		t_Panel.m_Date_Label = Add_Label( "Date_Label", m_Panel_Company, "" ).gameObject;
		t_Panel.m_Company_Label_Default = Add_Label( "Company_Label_Default", m_Panel_Company, "UI_PANEL_COMPANY_NAME" ).gameObject;
		t_Panel.m_Company_Label = Add_Label( "Company_Label", m_Panel_Company, "" ).gameObject;
		t_Panel.m_New = Add_Sprite( "Panel_Company_New", m_Panel_Company, "Icon_New" );
		t_Panel.m_New.SetActive( false );
		t_Panel.m_TestTimeMode_Btn = Add_Button( "TestTimeMode_Btn", m_Panel_Company, "Btn_TestTime" );
		t_Panel.m_TestTimeMode_Btn.AddComponent<TweenAlpha>();
		t_Panel.m_FastTimeMode_Btn = Add_Button( "FastTimeMode_Btn", m_Panel_Company, "Btn_FastTime" );
		t_Panel.m_NormalTimeMode_Btn = Add_Button( "NormalTimeMode_Btn", m_Panel_Company, "Btn_NormalTime" );
		t_Panel.m_THIS_IS_HARD_MODE_BTN = Add_Button( "THIS_IS_HARD_MODE_BTN", m_Panel_Company, "Btn_HardMode" );

		GameObject t_News = Add( "Panel_News", m_UI_Root );
		t_News.AddComponent<Panel_News>().m_Title_Label = Add_Label( "News_Title_Label", t_News, "UI_PANEL_NEWS_TITLE" ).gameObject;
		GameObject t_Task = Add( "Panel_Task", m_UI_Root );
		t_Task.AddComponent<Panel_Task>().m_Title_Label = Add_Label( "Task_Title_Label", t_Task, "UI_PANEL_TASK_TITLE" ).gameObject;

		GameObject t_MainControl = Add( "Panel_MainControl", m_UI_Root );
		Panel_MainControl t_Panel_MainControl = t_MainControl.AddComponent<Panel_MainControl>();
		t_Panel_MainControl.m_MainControlBoard = Add_Sprite( "MainControlBoard", t_MainControl, "MainControlBoard" );
		t_Panel_MainControl.m_MainControlBoard.SetActive( false );
		t_Panel_MainControl.m_GAMELOGIC = m_GAMELOGIC;
		t_Panel_MainControl.m_GlobalVisualStatistics = Add_Sprite( "GlobalVisualStatistics", t_MainControl, "Statistics" );
		// This button is not stored. Build_Windows finds it by the path
		// Panel_MainControl/Global_Farm_Btn to hang the farm's new icon on it, so renaming either
		// object makes FindChild return null and that line throw.
		Add_Button( "Global_Farm_Btn", t_MainControl, "Btn_Global_Farm" );

		// world map: the tapped area's parent is named by its region or event number
		GameObject t_Map = Add( "WorldMap", m_UI_Root );
		// D3 pads to three digits, so region 68 gives Point_068 holding RegionArea_068, and region
		// 0 gives Point_000 holding RegionArea_000.
		foreach( int t_nRegion in new int[] { 0, 68, 255 } )
		{
			Add_Button( string.Format( "RegionArea_{0:D3}", t_nRegion ), Add( string.Format( "Point_{0:D3}", t_nRegion ), t_Map ), "" );
		}
		// Events 0 and 1 give a second Point_000 (holding EventArea_000) and Point_001.
		// Find("Point_000") alone returns the region's point, which was made first, while
		// "Point_000/EventArea_000" reaches the event area.
		for( int i = 0; i < 2; i++ )
		{
			Add_Button( string.Format( "EventArea_{0:D3}", i ), Add( string.Format( "Point_{0:D3}", i ), t_Map ), "" );
		}

		// The handler is added after every panel it points at exists. m_String_Object is given the
		// whole UI root.
		GameWorld_UIEventHandler t_Handler = m_UI_Event_Handler.AddComponent<GameWorld_UIEventHandler>();
		t_Handler.m_GAMELOGIC = m_GAMELOGIC;
		t_Handler.m_CustomSoundManager = m_SoundManager;
		t_Handler.m_Panel_Company = m_Panel_Company;
		t_Handler.m_Panel_MainControl = t_MainControl;
		t_Handler.m_Panel_News = t_News;
		t_Handler.m_Panel_Task = t_Task;
		t_Handler.m_String_Object = m_UI_Root;
	}

	void Build_Windows()
	{
		m_Window_Company = Add( "Window_Company", m_UI_Root );
		// The company window starts hidden, so Command refuses taps on its buttons until something
		// activates it.
		m_Window_Company.SetActive( false );
		Add_Label( "Window_Company_Title", m_Window_Company, "UI_WI_COMPANY_TITLE" );
		Add_Button( "Window_Company_Close_Btn", m_Window_Company, "Btn_Close" );
		Window_Company t_Window = m_Window_Company.AddComponent<Window_Company>();
		t_Window.m_GAMELOGIC = m_GAMELOGIC;
		t_Window.m_UI_Event_Handler = m_UI_Event_Handler;

		// the name is typed in the company window and shown on the panel's label
		UILabel t_Company_Label = m_Panel_Company.GetComponent<Panel_Company>().m_Company_Label.GetComponent<UILabel>();
		t_Window.m_InputCompanyName = Add( "CompanyName_Input", m_Window_Company );
		UIInput t_UIInput = t_Window.m_InputCompanyName.AddComponent<UIInput>();
		// The input's label and InputComanyName's target are the same Company_Label on
		// Panel_Company. Text that Command types into CompanyName_Input therefore lands on the
		// panel.
		t_UIInput.label = t_Company_Label;
		InputComanyName t_InputComanyName = t_Window.m_InputCompanyName.AddComponent<InputComanyName>();
		t_InputComanyName.m_Input = t_UIInput;
		t_InputComanyName.m_TargetLabel = t_Company_Label;
		t_InputComanyName.m_strLocalizeID = "UI_PANEL_COMPANY_NAME";
		// Events from the name input go to the company window object, which holds Window_Company,
		// the achievements tab and Window_Company_Setup.
		t_InputComanyName.m_EventRecv = m_Window_Company;
		GameObject t_Achievements = Add_Tab<Window_Company_Achievements, Atlas_Resource_Achievements>( "Tab_Achievements", m_Window_Company );
		GameObject t_Setup = Add( "Tab_Setup_Content", m_Window_Company );
		// The index order is achievements, info, setup. Tab_Info_Content is a bare object with no
		// tab component or atlas behind it.
		t_Window.m_Tab_Contents = new GameObject[] { t_Achievements, Add( "Tab_Info_Content", m_Window_Company ), t_Setup };
		m_Panel_Company.GetComponent<Panel_Company>().m_Window_Company = m_Window_Company;

		// Window_Company_Setup shares the window object with Window_Company and
		// Window_Company_Achievements, so a SendMessage to Window_Company reaches every one of
		// them that has the named method.
		Window_Company_Setup t_Setup_Window = m_Window_Company.AddComponent<Window_Company_Setup>();
		t_Setup_Window.m_GAMELOGIC = m_GAMELOGIC;
		t_Setup_Window.m_UI_Event_Handler = m_UI_Event_Handler;
		t_Setup_Window.m_UI_CustomSoundManager = m_SoundManager;
		// The setup tab is built by hand rather than with Add_Tab. It has a lock icon, and its
		// content is the Tab_Setup_Content made above.
		t_Setup_Window.m_Tab = Add_Button( "Tab_Setup", m_Window_Company, "Tab" );
		t_Setup_Window.m_Tab_LockIcon = Add_Sprite( "Tab_Setup_Lock", t_Setup_Window.m_Tab, "Icon_Lock" );
		t_Setup_Window.m_Tab_New = Add_Sprite( "Tab_Setup_New", t_Setup_Window.m_Tab, "Icon_New" );
		t_Setup_Window.m_Tab_New.SetActive( false );
		t_Setup_Window.m_Tab_Content = t_Setup;
		// The UIToggle on these two buttons makes Command flip their value before it sends the
		// message. The scroll speed check is a plain sprite, not a button.
		t_Setup_Window.m_objBGM_Control = Add_Button( "BGM_Toggle", t_Setup, "Toggle_BGM" );
		t_Setup_Window.m_objBGM_Control.AddComponent<UIToggle>();
		t_Setup_Window.m_objScreenOptimization_Control = Add_Button( "ScrollSpeed_Toggle", t_Setup, "Toggle_ScrollSpeed" );
		t_Setup_Window.m_objScreenOptimization_Control.AddComponent<UIToggle>();
		t_Setup_Window.m_objScreenOptimization_Check = Add_Sprite( "ScrollSpeed_Check", t_Setup, "Check" );
		t_Setup_Window.m_Lang_English_Btn = Add_Button( "Lang_English_Btn", t_Setup, "Btn_Lang_English" );
		t_Setup_Window.m_Lang_Japanese_Btn = Add_Button( "Lang_Japanese_Btn", t_Setup, "Btn_Lang_Japanese" );
		t_Setup_Window.m_Lang_Chinese_Traditional_Btn = Add_Button( "Lang_Chinese_Traditional_Btn", t_Setup, "Btn_Lang_Chinese_Traditional" );
		t_Setup_Window.m_Lang_Chinese_Simplified_Btn = Add_Button( "Lang_Chinese_Simplified_Btn", t_Setup, "Btn_Lang_Chinese_Simplified" );
		t_Setup_Window.m_Lang_Korean_Btn = Add_Button( "Lang_Korean_Btn", t_Setup, "Btn_Lang_Korean" );
		t_Setup_Window.m_Lang_Spanish_Btn = Add_Button( "Lang_Spanish_Btn", t_Setup, "Btn_Lang_Spanish" );
		// All six language buttons are enabled.
		t_Setup_Window.m_bEnable_English = true;
		t_Setup_Window.m_bEnable_Japanese = true;
		t_Setup_Window.m_bEnable_Chinese_Traditional = true;
		t_Setup_Window.m_bEnable_Chinese_Simplified = true;
		t_Setup_Window.m_bEnable_Korean = true;
		t_Setup_Window.m_bEnable_Spanish = true;

		m_Window_Global_Farm = Add( "Window_Global_Farm", m_UI_Root );
		m_Window_Global_Farm.SetActive( false );
		Add_Button( "Window_Global_Farm_Close_Btn", m_Window_Global_Farm, "Btn_Close" );
		Window_Global_Farm t_Farm = m_Window_Global_Farm.AddComponent<Window_Global_Farm>();
		t_Farm.m_GAMELOGIC = m_GAMELOGIC;
		t_Farm.m_UI_Event_Handler = m_UI_Event_Handler;
		// The farm's new icon sits on the main control panel's Global_Farm_Btn, not inside the
		// farm window, so it stays visible while the window is hidden.
		t_Farm.m_Panel_Global_Farm_New_Icon = Add_Sprite( "Global_Farm_New_Icon", m_UI_Root.transform.FindChild( "Panel_MainControl" ).FindChild( "Global_Farm_Btn" ).gameObject, "Icon_New" );
		// Add_Tab's returned content is dropped. The management component is reached on the next
		// line through GetComponent on the window.
		Add_Tab<Window_Global_Farm_Management, Atlas_Resource_Global_Farm_Management>( "Tab_Farm_Management", m_Window_Global_Farm );
		m_Window_Global_Farm.GetComponent<Window_Global_Farm_Management>().m_GAMELOGIC = m_GAMELOGIC;

		GameObject t_Inventory = Add( "Window_Global_Inventory", m_UI_Root );
		Add_Tab<Window_Global_Inventory_Ability, Atlas_Resource_Global_Inventory_Ability>( "Tab_Ability", t_Inventory );
		Add_Tab<Window_Global_Inventory_CEOItem, Atlas_Resource_Global_Inventory_CEOItem>( "Tab_CEOItem", t_Inventory );
		Add_Tab<Window_Global_Inventory_Specialist, Atlas_Resource_Global_Inventory_Specialist>( "Tab_Specialist", t_Inventory );
		GameObject t_Lab = Add( "Window_Global_Lab", m_UI_Root );
		Add_Tab<Window_Global_Laboratory_Additives, Atlas_Resource_Global_Laboratory_Additive>( "Tab_Additives", t_Lab );
		Add_Tab<Window_Global_Laboratory_Management, Atlas_Resource_Global_Laboratory_Management>( "Tab_Lab_Management", t_Lab );
		Add_Tab<Window_Global_Laboratory_Species, Atlas_Resource_Global_Laboratory_Species>( "Tab_Species", t_Lab );
		GameObject t_Status = Add( "Window_Global_Status", m_UI_Root );
		Add_Tab<Window_Global_Status_Ranking, Atlas_Resource_Global_Status_Ranking>( "Tab_Ranking", t_Status );
		Add_Tab<Window_Global_Status_ProductAll, Atlas_Resource_Global_Status_ProductAll>( "Tab_ProductAll", t_Status );
		Add_Tab<Window_Global_Status_Statistics, Atlas_Resource_Global_Status_Statistics>( "Tab_Statistics", t_Status );
		GameObject t_Local = Add( "Window_Local_Status", m_UI_Root );
		Add_Tab<Window_Local_Status_Branch, Atlas_Resource_Local_Status_Branch>( "Tab_Branch", t_Local );
		Add_Tab<Window_Local_Status_Information, Atlas_Resource_Local_Status_Info>( "Tab_Information", t_Local );
		Add_Tab<Window_Local_Status_Product, Atlas_Resource_Local_Status_Product>( "Tab_Product", t_Local );
		// These windows are hidden only after their tabs are built. They sit under the inactive
		// root, so nothing wakes in between.
		foreach( GameObject t_Hidden in new GameObject[] { t_Inventory, t_Lab, t_Status, t_Local } )
		{
			t_Hidden.SetActive( false );
		}

		// m_Windows must already be an array long enough for every eUIWindowType index used here.
		// Screen lists the non-null slots that are active, in index order.
		GameOnOffManager t_Manager = m_GAMELOGIC.AddComponent<GameOnOffManager>();
		t_Manager.m_Windows[(int)eUIWindowType.Company] = m_Window_Company;
		t_Manager.m_Windows[(int)eUIWindowType.Global_Farm] = m_Window_Global_Farm;
		t_Manager.m_Windows[(int)eUIWindowType.Global_Inventory] = t_Inventory;
		t_Manager.m_Windows[(int)eUIWindowType.Global_Lab] = t_Lab;
		t_Manager.m_Windows[(int)eUIWindowType.Global_Status] = t_Status;
		t_Manager.m_Windows[(int)eUIWindowType.Local_Status] = t_Local;
		// The message box and its label start hidden. Screen reports the box only through
		// IsVisible_Y_MessageBox.
		t_Manager.m_Y_MessageBox = Add_Sprite( "Y_MessageBox", m_UI_Root, "MessageBox" );
		t_Manager.m_Y_MessageBox_Label = Add_Label( "Y_MessageBox_Label", t_Manager.m_Y_MessageBox, "" ).gameObject;
		Add_Button( "Y_MessageBox_OK_Btn", t_Manager.m_Y_MessageBox, "Btn_OK" );
		t_Manager.m_Y_MessageBox.SetActive( false );
	}

	void Build_Game()
	{
		// At Activate, GAMELOGIC's behaviours wake in the order they were added: GameOnOffManager
		// first, then these. Each one gets Awake and OnEnable before the next one's Awake.
		m_GAMELOGIC.AddComponent<GameLogicData_DifficultyData>();
		m_GAMELOGIC.AddComponent<GameLogicData_LoadSave>();
		GameLogicData t_Data = m_GAMELOGIC.AddComponent<GameLogicData>();
		t_Data.m_UI_Event_Handler = m_UI_Event_Handler;
		t_Data.m_CustomSoundManager = m_SoundManager;
		t_Data.m_Panel_Company = m_Panel_Company;
		t_Data.m_Window_Company = m_Window_Company;
		t_Data.m_Window_Global_Farm = m_Window_Global_Farm;
		m_GAMELOGIC.AddComponent<GameUpdater>().m_Panel_Company = m_Panel_Company;

		// Fetched, not added: Build_Windows already put GameOnOffManager here and filled its
		// windows.
		GameOnOffManager t_Manager = m_GAMELOGIC.GetComponent<GameOnOffManager>();
		t_Manager.m_UI_Event_Handler = m_UI_Event_Handler;
		t_Manager.m_CustomSoundManager = m_SoundManager;

		// The FPS counter hangs off the scene root, outside the UI. Init_Program_And_GC_Collect is
		// given the object, not the AFPSCounter component.
		GameObject t_Counter = Add( "AdvancedFPSCounter", m_Root );
		t_Counter.AddComponent<AFPSCounter>();
		t_Counter.AddComponent<Advanced_FPS_Counter_Setup>();
		m_GAMELOGIC.AddComponent<Init_Program_And_GC_Collect>().m_AdvancedFPSCounter = t_Counter;
	}

	void Build_EventWorlds()
	{
		GameObject t_Rotary = Add( "EventWorld_Rotary", m_Root );
		GameObject t_Board = Add( "Rotary_PlanBG", t_Rotary );
		// Positions matter to Screen, which prints a shown mesh with its position. The board sits
		// at (0, 200, 0) and the sphere at (-500, 0, 0).
		t_Board.transform.position = new Vector3( 0f, 200f, 0f );
		t_Board.AddComponent<EventWorld_Rotary_PlanBG>();
		// Screen prints a joint line only once this FixedJoint's connectedBody is set.
		t_Board.AddComponent<FixedJoint>();
		GameObject t_Sphere = Add( "Rotary_Sphere", t_Rotary );
		t_Sphere.transform.position = new Vector3( -500f, 0f, 0f );
		// The sphere's MeshRenderer starts disabled, so Screen lists the sphere only after
		// something enables it.
		t_Sphere.AddComponent<MeshRenderer>().enabled = false;
		t_Sphere.AddComponent<Rigidbody>();
		EventWorld_Rotary_Sphere t_Rotary_Sphere = t_Sphere.AddComponent<EventWorld_Rotary_Sphere>();
		t_Rotary_Sphere.m_Target_BG = t_Board;
		t_Rotary_Sphere.m_Effect_Shooting = Add( "Effect_Shooting", t_Sphere );
		// Both event worlds start hidden. Screen names whichever of them is active.
		t_Rotary.SetActive( false );

		GameObject t_Zoltar = Add( "EventWorld_Zoltar", m_Root );
		Add( "Zoltar_Directional_Light", t_Zoltar ).AddComponent<EventWorld_Zoltar_Directional_Light>().m_fRotateSpeed = 30f;
		GameObject t_Candle = Add( "Zoltar_Candle", t_Zoltar );
		t_Candle.AddComponent<Light>();
		t_Candle.AddComponent<LightFlicker>();
		GameObject t_Crystal = Add( "Zoltar_Crystal", t_Zoltar );
		Rotate t_Rotate = t_Crystal.AddComponent<Rotate>();
		t_Rotate.axis = Vector3.up;
		t_Rotate.rate = 45f;
		GlowColorAnimation t_Glow = t_Crystal.AddComponent<GlowColorAnimation>();
		// The glow runs between blue and magenta, both fully opaque, because the three-argument
		// Color sets alpha to 1.
		t_Glow.colorA = new Color( 0f, 0f, 1f );
		t_Glow.colorB = new Color( 1f, 0f, 1f );
		t_Glow.speed = 1f;
		t_Glow.glowMaterial = new Material();
		t_Crystal.AddComponent<VertexColor>();
		t_Zoltar.SetActive( false );

		// Screen reads every entry of m_EventWorlds without a null test, so each slot here must
		// hold an object.
		m_GAMELOGIC.GetComponent<GameOnOffManager>().m_EventWorlds = new GameObject[] { t_Rotary, t_Zoltar };
	}

	/// <summary>
	/// The scrolled lists and their helpers, and the flag and region icon rows.
	/// </summary>
	void Build_Lists()
	{
		GameObject t_Lists = Add( "Lists", m_UI_Root );

		GameObject t_View = Add( "ProductDetail_ScrollView", t_Lists );
		// The product detail list shows a 400 by 380 view. Its grid, instance and culled item are
		// children of that view.
		t_View.AddComponent<UIPanel>().viewSize = new Vector2( 400f, 380f );
		t_View.AddComponent<UIScrollView>();
		ItemContainerScrollView_InitSize t_InitSize = t_View.AddComponent<ItemContainerScrollView_InitSize>();
		// The first item is offset 10 from the left and -20 from the top.
		t_InitSize.m_LeftValue = 10;
		t_InitSize.m_TopValue = -20;
		t_View.AddComponent<ItemContainerResetPosition>();
		ItemContainer_ProductDetail_RegionList t_RegionList = t_View.AddComponent<ItemContainer_ProductDetail_RegionList>();
		t_RegionList.m_TargetGrid = Add( "ProductDetail_Grid", t_View );
		t_RegionList.m_InstantObject = Add_Sprite( "ProductDetail_Item", t_View, "" );
		// The culled item sits beside the grid, not in it, and keeps a reference back to its
		// scroll view.
		GameObject t_Item = Add_Sprite( "ProductDetail_Culled_Item", t_View, "" );
		ItemContainer_Item t_Container_Item = t_Item.AddComponent<ItemContainer_Item>();
		t_Container_Item.m_ScrollView = t_View;
		t_Container_Item.m_Item = Add_Sprite( "ProductDetail_Culled_Icon", t_Item, "Icon_Product" );

		GameObject t_Table = Add( "Item_Table", t_Lists );
		t_Table.AddComponent<UITable>();
		t_Table.AddComponent<ItemTable_ResetPosition>();
		GameObject t_TableView = Add_Sprite( "Item_Table_View", t_Lists, "" );
		GameObject t_Camera = Add( "Item_Table_Camera", t_Lists );
		t_Camera.AddComponent<SpringPosition>();
		// The table camera is locked on X, so only vertical scroll moves it.
		t_Camera.AddComponent<ItemTable_CameraScrollBugPatch>().m_bLockX = true;
		// Three rows, Item_Table_Row_0 to _2, each with a 100 by 100 collider. All share the one
		// table view and camera for culling.
		for( int i = 0; i < 3; i++ )
		{
			GameObject t_Row = Add_Sprite( "Item_Table_Row_" + i, t_Table, "" );
			t_Row.AddComponent<BoxCollider>().size = new Vector3( 100f, 100f, 0f );
			ItemTable_ItemCulling t_Culling = t_Row.AddComponent<ItemTable_ItemCulling>();
			t_Culling.m_View = t_TableView;
			t_Culling.m_Camera = t_Camera;
			t_Culling.m_Item = Add_Sprite( "Item_Table_Icon_" + i, t_Row, "Icon_Item" );
		}

		GameObject t_Flags = Add( "FlagRow", t_Lists );
		t_Flags.AddComponent<GameFlagSprite_Control>();
		// Flag groups are named _1 to _8 and hold as many icons as the number. _1 holds one icon
		// named _icon, and _3 holds _icon0, _icon1 and _icon2. All start hidden.
		for( int n = 1; n <= 8; n++ )
		{
			GameObject t_Group = Add( "_" + n, t_Flags );
			Add_Icons( t_Group, n );
			t_Group.SetActive( false );
		}
		GameObject t_Regions = Add( "RegionRow", t_Lists );
		t_Regions.AddComponent<GameRegionSprite_Control>();
		// Region groups exist only for 1, 2, 3, 4 and 8 icons, and the number follows the name
		// without a space, as in Region icon Show8.
		foreach( int n in new int[] { 1, 2, 3, 4, 8 } )
		{
			GameObject t_Group = Add( "Region icon Show" + n, t_Regions );
			Add_Icons( t_Group, n );
			t_Group.SetActive( false );
		}
	}

	/// <summary>
	/// "_icon" alone for one icon, else "_icon0" on.
	/// </summary>
	void Add_Icons( GameObject a_Group, int a_nCount )
	{
		// A count of zero or less makes no icon.
		for( int i = 0; i < a_nCount; i++ )
		{
			Add_Sprite( 1 == a_nCount ? "_icon" : "_icon" + i, a_Group, "" );
		}
	}

	void Build_Others()
	{
		GameObject t_Camera = Add( "PerformanceCamera", m_Root );
		t_Camera.AddComponent<FPSGraphC>();
		t_Camera.AddComponent<PerformanceCamera>();
		// The store listener is pointed at GAMELOGIC. The xARMProxy gets no wiring.
		Add( "StoreKitEventListener", m_Root ).AddComponent<My_StoreKitEventListener>().m_Target = m_GAMELOGIC;
		Add( "xARMProxy", m_Root ).AddComponent<xARMProxy>();
	}

	/// <summary>
	/// Wakes the whole scene, as loading it would.
	/// </summary>
	public void Activate()
	{
		// Wakes everything in one pass, depth first in the order objects were made. Children that
		// are still set inactive (the windows, event worlds, icon groups, message box) stay
		// asleep. A second call does nothing, because SetActive ignores an unchanged value.
		m_Root.SetActive( true );
	}
	#endregion

	#region Taps

	/// <summary>
	/// The object of this name (or "Parent/Name") in the scene, or null.
	/// </summary>
	public GameObject Find( string a_strName )
	{
		// The last segment is matched against the object's name and the first against its direct
		// parent's name, as in Point_068/RegionArea_068.
		string[] t_vPath = a_strName.Split( '/' );
		// Inactive objects are searched too, depth first in creation order, and the first match is
		// returned, so the earlier-made of two same-named objects wins.
		foreach( Transform t_Transform in m_Root.GetComponentsInChildren<Transform>( true ) )
		{
			if( t_Transform.gameObject.name == t_vPath[t_vPath.Length - 1] &&
			    ( 1 == t_vPath.Length || ( null != t_Transform.parent && t_Transform.parent.gameObject.name == t_vPath[0] ) ) )
			{
				return t_Transform.gameObject;
			}
		}
		return null;
	}

	/// <summary>
	/// `frames N`, or `OBJECT METHOD [ARG]`: a tap on a button whose message goes to OBJECT. ARG
	/// is a number, the name of the tapped button, or text typed into OBJECT's input; without one
	/// the button is OBJECT itself. A button that is hidden or whose collider is off takes no tap;
	/// a toggle flips before its message, as NGUI does. Returns what went wrong, or "".
	/// </summary>
	public string Command( string a_strLine )
	{
		// The line is split into at most three words, so ARG keeps its inner spaces: "A B c d"
		// gives OBJECT A, METHOD B and ARG "c d".
		string[] t_vWords = a_strLine.Trim().Split( new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries );
		int t_nNumber;
		// frames takes exactly one integer. "frames x" or "frames 1 2" falls through and is
		// handled as a tap on an object named frames.
		if( "frames" == t_vWords[0] && 2 == t_vWords.Length && int.TryParse( t_vWords[1], out t_nNumber ) )
		{
			EngineLoop.RunFrames( t_nNumber );
			return "";
		}
		if( 2 > t_vWords.Length )
		{
			return "type OBJECT METHOD [ARG] or frames N";
		}

		GameObject t_Target = Find( t_vWords[0] );
		if( null == t_Target )
		{
			return "no object " + t_vWords[0];
		}

		GameObject t_Button = t_Target;
		object t_Value = t_Target;
		// ARG is tried in this order: text for an input, an integer, an object name, a plain
		// string. On an object with a UIInput, "42" is typed in; elsewhere it becomes the int 42
		// even if an object has that name.
		if( 3 == t_vWords.Length )
		{
			if( null != t_Target.GetComponent<UIInput>() )
			{
				// The text goes into the input, but the message still carries the target object,
				// not the text.
				t_Target.GetComponent<UIInput>().value = t_vWords[2];
			}
			else if( int.TryParse( t_vWords[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out t_nNumber ) )
			{
				t_Value = t_nNumber;
			}
			else if( null != Find( t_vWords[2] ) )
			{
				// The named object becomes both the tapped button and the value, while the message
				// still goes to OBJECT.
				t_Button = Find( t_vWords[2] );
				t_Value = t_Button;
			}
			else
			{
				t_Value = t_vWords[2];
			}
		}

		// Only the button is checked here: the target, unless ARG named another object. A button
		// without a BoxCollider passes on activity alone.
		BoxCollider t_Collider = t_Button.GetComponent<BoxCollider>();
		if( false == t_Button.activeInHierarchy || ( null != t_Collider && false == t_Collider.enabled ) )
		{
			return t_Button.name + " takes no tap";
		}
		UIToggle t_Toggle = t_Button.GetComponent<UIToggle>();
		if( null != t_Toggle )
		{
			// The toggle flips before the message, so the receiver already sees the new value.
			t_Toggle.value = !t_Toggle.value;
		}

		// SendMessage requires a receiver, so a method that no behaviour on OBJECT has is only
		// reported on standard error. Command still runs one frame and returns "".
		t_Target.SendMessage( t_vWords[1], t_Value );
		EngineLoop.RunFrame();
		return "";
	}
	#endregion

	#region Screen

	/// <summary>
	/// What is on screen: the windows, boxes and event worlds shown, every shown label, sprite,
	/// bar, mesh and light, the music playing and the last sound effect.
	/// </summary>
	public string Screen()
	{
		StringBuilder t_Screen = new StringBuilder( "---- screen\n" );
		GameOnOffManager t_Manager = m_GAMELOGIC.GetComponent<GameOnOffManager>();
		StringBuilder t_Shown = new StringBuilder();
		// Windows are listed in eUIWindowType index order; empty slots and hidden windows are
		// skipped.
		foreach( GameObject t_Window in t_Manager.m_Windows )
		{
			if( null != t_Window && t_Window.activeInHierarchy )
				t_Shown.Append( " " + t_Window.name );
		}
		// Event worlds are listed in the order Build_EventWorlds stored them.
		foreach( GameObject t_World in t_Manager.m_EventWorlds )
		{
			if( t_World.activeInHierarchy )
				t_Shown.Append( " " + t_World.name );
		}
		if( t_Manager.IsVisible_Y_MessageBox() )
			t_Shown.Append( " Y_MessageBox" );
		// When no window, event world or message box is shown, the line reads "shown: world map".
		t_Screen.Append( "shown:" + ( 0 == t_Shown.Length ? " world map" : t_Shown.ToString() ) + "\n" );

		// m_UI_Root's parent is the scene root, so this walks the whole active scene depth first,
		// including the event worlds' meshes and lights. Inactive objects and everything below
		// them are skipped.
		foreach( Transform t_Transform in m_UI_Root.transform.parent.GetComponentsInChildren<Transform>( false ) )
		{
			GameObject t_Object = t_Transform.gameObject;
			UILabel t_Label = t_Object.GetComponent<UILabel>();
			UISprite t_Sprite = t_Object.GetComponent<UISprite>();
			if( null != t_Label && t_Label.enabled )
				t_Screen.Append( "label  " + t_Object.name + ": " + t_Label.text + "\n" );
			// The colour is printed through Color.ToString.
			if( null != t_Sprite && t_Sprite.enabled && "" != t_Sprite.spriteName )
				t_Screen.Append( "sprite " + t_Object.name + ": " + t_Sprite.spriteName + " " + t_Sprite.color + "\n" );
			// The bar and the light lines are printed whether or not those components are enabled,
			// with two decimals in the invariant culture.
			if( null != t_Object.GetComponent<UIScrollBar>() )
				t_Screen.Append( "bar    " + t_Object.name + ": " + t_Object.GetComponent<UIScrollBar>().barSize.ToString( "F2", CultureInfo.InvariantCulture ) + "\n" );
			if( null != t_Object.GetComponent<MeshRenderer>() && t_Object.GetComponent<MeshRenderer>().enabled )
				t_Screen.Append( "mesh   " + t_Object.name + " at " + t_Transform.position + "\n" );
			if( null != t_Object.GetComponent<FixedJoint>() && t_Object.GetComponent<FixedJoint>().connectedBody )
				t_Screen.Append( "joint  " + t_Object.name + " holds " + t_Object.GetComponent<FixedJoint>().connectedBody.name + "\n" );
			if( null != t_Object.GetComponent<Light>() )
				t_Screen.Append( "light  " + t_Object.name + ": " + t_Object.GetComponent<Light>().intensity.ToString( "F2", CultureInfo.InvariantCulture ) + "\n" );
		}

		string t_strMusic = "none";
		// Sources on inactive objects count too. When several are playing, the last one found in
		// child order is the one printed.
		foreach( AudioSource t_Source in m_SoundManager.GetComponentsInChildren<AudioSource>( true ) )
		{
			if( t_Source.isPlaying )
				t_strMusic = t_Source.name + " (volume " + t_Source.volume.ToString( "F2", CultureInfo.InvariantCulture ) + ")";
		}
		t_Screen.Append( "music: " + t_strMusic + "\n" );
		// Effects are read from NGUITools.soundSource. Only its last one-shot clip and volume are
		// printed, and nothing at all when the source is null or has played none.
		AudioSource t_Effects = NGUITools.soundSource;
		if( null != t_Effects && null != t_Effects.lastOneShotClip )
			t_Screen.Append( "last sound effect: " + t_Effects.lastOneShotClip.name + " (volume " + t_Effects.lastOneShotVolume.ToString( "F2", CultureInfo.InvariantCulture ) + ")\n" );
		return t_Screen.ToString();
	}
	#endregion
}
