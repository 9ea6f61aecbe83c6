/*
 * Drives the settings tab of the company window: a background-music toggle, a scroll-optimization
 * toggle and six language buttons. Settings are read from and written to the
 * GameLogicData_LoadSave component on m_GAMELOGIC, and each click handler passes its GameObject on
 * to Window_Company.OnClick_UIArea on the same object. OnGameInit colours the language buttons and
 * turns off those not enabled. Refresh_UI copies the saved values onto the controls and is called
 * from OnEnable once GameLogicData reports ready and from OnGameLoaded. Picking a language stores
 * it, resets the colours and saves through ChangeLocalization, marks the chosen button, then
 * notifies m_UI_Event_Handler by message name.
 */
using UnityEngine;

namespace GameLogic
{
public class Window_Company_Setup : MonoBehaviour {

	/// <summary>
	/// Carries GameLogicData and GameLogicData_LoadSave; the settings live in the latter's m_S_
	/// fields, and this class looks the component up on every use rather than caching it.
	/// </summary>
	public GameObject m_GAMELOGIC;
	/// <summary>
	/// Receives the ChangeLocalization_* messages sent by name from the language handlers.
	/// </summary>
	public GameObject m_UI_Event_Handler;
	/// <summary>
	/// Its GameWorld_CustomSoundManager gets Changed_UseBGM after the music flag is stored.
	/// </summary>
	public GameObject m_UI_CustomSoundManager;

	//UI
	//#region Tab
	public GameObject m_Tab;
	public GameObject m_Tab_LockIcon;
	public GameObject m_Tab_New;
	public GameObject m_Tab_Highlight_Btn;
	public GameObject m_Tab_SlicedSprite_Btn;
	public GameObject m_Tab_Content;
	//#endregion Tab
	
//BGM
 public GameObject m_objBGM_Control;
 
//Screen Option Control
 public GameObject m_objScreenOptimization_Control;
 /// <summary>
 /// Check mark kept equal to the saved scroll flag by OnClick_ScrollSpeed and Refresh_UI.
 /// </summary>
 public GameObject m_objScreenOptimization_Check;

//Language
	#region Language
 public GameObject m_Lang_English_Btn;
 public GameObject m_Lang_Japanese_Btn;
 public GameObject m_Lang_Chinese_Traditional_Btn;
 public GameObject m_Lang_Chinese_Simplified_Btn;
 public GameObject m_Lang_Korean_Btn;
 public GameObject m_Lang_Spanish_Btn;
/// <summary>
/// These six flags are read by OnGameInit and ChangeLocalization. A language left false gets the
/// unactivated colour and loses its collider, so it cannot be picked.
/// </summary>
public bool  m_bEnable_English = false;
public bool  m_bEnable_Japanese = false;
public bool  m_bEnable_Chinese_Traditional = false;
public bool  m_bEnable_Chinese_Simplified = false;
public bool  m_bEnable_Korean = false;
public bool  m_bEnable_Spanish = false;
	#endregion Language


	void OnDisable()
	{
	}
	

	void OnEnable()
	{
		// Refresh_UI reads the saved settings, so it is skipped until GameLogicData reports ready;
		// OnGameLoaded calls Refresh_UI without this check.
		if(m_GAMELOGIC.GetComponent<GameLogicData>().IsReady()==false)
		{
			return;
		}
	
		Refresh_UI();
	}

	#region Tab
	public void SetTab_New(bool a_b)
	{
		m_Tab_New.SetActive(a_b);
	}

	/// <summary>
	/// The lock icon and the tab's BoxCollider are switched together, so a locked tab cannot be
	/// clicked and false reverses both; m_Tab must carry a BoxCollider.
	/// </summary>
	public void SetTab_Lock(bool a_b)
	{
		if(a_b == true)
		{
			m_Tab_LockIcon.SetActive(true);
			m_Tab.GetComponent<BoxCollider>().enabled = false;
		}
		else
		{
			m_Tab_LockIcon.SetActive(false);
			m_Tab.GetComponent<BoxCollider>().enabled = true;
		}
	}
	#endregion Tab
	
    #region Setup
	
     /// <summary>
     /// Copies the toggle's current value into m_S_UseBGMSound, forwards the click, and only then
     /// calls Changed_UseBGM, so the sound manager is notified once the new value is already
     /// stored.
     /// </summary>
     public void OnClick_BGM( GameObject a_Type )
 	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseBGMSound =  m_objBGM_Control.GetComponent<UIToggle>().value;

		if( StaticDataSingleton.m_bDebugLogMode == true )
		{
		}

		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
 
		m_UI_CustomSoundManager.GetComponent<GameWorld_CustomSoundManager>().Changed_UseBGM();
 	}
 
     /// <summary>
     /// The check mark is set from the flag just copied from the toggle, and the static scroll mode
     /// gets the same value last, after the click is forwarded.
     /// </summary>
     public void OnClick_ScrollSpeed( GameObject a_Type )
 	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseScrollSpeed =  m_objScreenOptimization_Control.GetComponent<UIToggle>().value;
		
		m_objScreenOptimization_Check.SetActive( m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseScrollSpeed );
		
		if( StaticDataSingleton.m_bDebugLogMode == true )
		{
		}
		
		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
		
		StaticDataSingleton.m_bGameUse_ScrollOptimizationMode = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_UseScrollSpeed;
 	}
 	
	/// <summary>
	/// All six language handlers keep one order: store the language as an int, let
	/// ChangeLocalization reset the colours and save, then paint this button selected. Painting
	/// first would be undone by that reset. Example: choosing Japanese with only English disabled
	/// leaves English unactivated, four buttons unselected and Japanese selected.
	/// </summary>
	public void OnChangeLocalization_English( GameObject a_Type )
	{
		// Stored before ChangeLocalization so the save it triggers already holds the new language.
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.English;
		ChangeLocalization();
		m_Lang_English_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		// SendMessage calls the named method on every component of m_UI_Event_Handler; under
		// Unity's default options an error is logged if no component has it.
		m_UI_Event_Handler.SendMessage("ChangeLocalization_English");

		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	public void OnChangeLocalization_Japanese( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.Japanese;
		
		ChangeLocalization();
		m_Lang_Japanese_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		m_UI_Event_Handler.SendMessage("ChangeLocalization_Japanese");

		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	public void OnChangeLocalization_Chinese_Traditional( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.Chinese_Traditional;
		
		ChangeLocalization();
		m_Lang_Chinese_Traditional_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		m_UI_Event_Handler.SendMessage("ChangeLocalization_Chinese_Traditional");

		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	public void OnChangeLocalization_Chinese_Simplified( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.Chinese_Simplified;
		
		ChangeLocalization();
		m_Lang_Chinese_Simplified_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		m_UI_Event_Handler.SendMessage("ChangeLocalization_Chinese_Simplified");

		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	public void OnChangeLocalization_Korean( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.Korean;
		
		ChangeLocalization();
		m_Lang_Korean_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		m_UI_Event_Handler.SendMessage("ChangeLocalization_Korean");
		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	public void OnChangeLocalization_Spanish( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language = (int)eGameLanguage.Spanish;
		
		ChangeLocalization();
		m_Lang_Spanish_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
		
		m_UI_Event_Handler.SendMessage("ChangeLocalization_Spanish");
		GetComponent<Window_Company>().OnClick_UIArea(a_Type);
	}
	
	/// <summary>
	/// Resets all six language buttons to unselected, or to unactivated for a language turned off,
	/// and saves the game without the true flag. Each caller marks its own button afterwards.
	/// </summary>
	private void ChangeLocalization()
	{
		m_Lang_English_Btn.GetComponent<UISprite>().color = m_bEnable_English ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		m_Lang_Japanese_Btn.GetComponent<UISprite>().color = m_bEnable_Japanese ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		m_Lang_Chinese_Traditional_Btn.GetComponent<UISprite>().color = m_bEnable_Chinese_Traditional ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		m_Lang_Chinese_Simplified_Btn.GetComponent<UISprite>().color = m_bEnable_Chinese_Simplified ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		m_Lang_Korean_Btn.GetComponent<UISprite>().color = m_bEnable_Korean ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		m_Lang_Spanish_Btn.GetComponent<UISprite>().color = m_bEnable_Spanish ? GameCommonStruct.CONST_COLOR___UNSELECTEDITEM : GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
		
		// This is the only save in this class; the music and scroll handlers change their m_S_
		// fields without calling GameSaveFile.
		m_GAMELOGIC.GetComponent<GameLogicData>().GameSaveFile(false);
	}
	
	/// <summary>
	/// The toggles get startsActive rather than value, and only the saved language's button is
	/// coloured here; the others keep whatever colour OnGameInit or ChangeLocalization last gave
	/// them.
	/// </summary>
	public void Refresh_UI()
	{
		GameLogicData_LoadSave t_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();
		
		//Bgm
		m_objBGM_Control.GetComponent<UIToggle>().startsActive = t_GameLogicData_LoadSave.m_S_UseBGMSound;
		
		//Screen Option Control
		if( t_GameLogicData_LoadSave.m_S_UseScrollSpeed)
		{
			m_objScreenOptimization_Check.SetActive(t_GameLogicData_LoadSave.m_S_UseScrollSpeed );
		}
		else
		{
			m_objScreenOptimization_Check.SetActive(t_GameLogicData_LoadSave.m_S_UseScrollSpeed );
		}
		m_objScreenOptimization_Control.GetComponent<UIToggle>().startsActive = t_GameLogicData_LoadSave.m_S_UseScrollSpeed;
		
		// Copies the loaded flag into the static mode so it matches the save without any click on
		// the toggle.
		StaticDataSingleton.m_bGameUse_ScrollOptimizationMode = t_GameLogicData_LoadSave.m_S_UseScrollSpeed;
		
		
		//Language
		if(m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language == (int)eGameLanguage.None)
		{
		}
		else
		{
			// With None no button is highlighted. A stored value outside these six cases
			// also leaves every button in its current colour.
			switch( (eGameLanguage) m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().m_S_Language )
			{
			case eGameLanguage.English:
				m_Lang_English_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;
			case eGameLanguage.Japanese:
				m_Lang_Japanese_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;
			case eGameLanguage.Chinese_Traditional:
				m_Lang_Chinese_Traditional_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;
			case eGameLanguage.Chinese_Simplified:
				m_Lang_Chinese_Simplified_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;
			case eGameLanguage.Korean:
				m_Lang_Korean_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;
			case eGameLanguage.Spanish:
				m_Lang_Spanish_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___SELECTEDITEM;
				break;

			}
		}
	}
	
	/// <summary>
	/// Sets every button to unselected, then recolours each language whose flag is false as
	/// unactivated and disables its BoxCollider. Example: with only English and Korean enabled,
	/// those two stay unselected and clickable while the other four become unactivated and
	/// unclickable. This class only turns colliders off, never back on.
	/// </summary>
	public void OnGameInit()
	{
 			m_Lang_English_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;
 			m_Lang_Japanese_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;
			m_Lang_Chinese_Traditional_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;
			m_Lang_Chinese_Simplified_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;
			m_Lang_Korean_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;
			m_Lang_Spanish_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNSELECTEDITEM;

			if(m_bEnable_English == false)
			{
				m_Lang_English_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_English_Btn.GetComponent<BoxCollider>().enabled = false;
			}
			if(m_bEnable_Japanese == false)
			{
				m_Lang_Japanese_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_Japanese_Btn.GetComponent<BoxCollider>().enabled = false;
			}
			if(m_bEnable_Chinese_Traditional == false)
			{
				m_Lang_Chinese_Traditional_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_Chinese_Traditional_Btn.GetComponent<BoxCollider>().enabled = false;
			}
			if(m_bEnable_Chinese_Simplified == false)
			{
				m_Lang_Chinese_Simplified_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_Chinese_Simplified_Btn.GetComponent<BoxCollider>().enabled = false;
			}
			if(m_bEnable_Korean == false)
			{
				m_Lang_Korean_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_Korean_Btn.GetComponent<BoxCollider>().enabled = false;
			}
			if(m_bEnable_Spanish == false)
			{
				m_Lang_Spanish_Btn.GetComponent<UISprite>().color = GameCommonStruct.CONST_COLOR___UNACTIVATEDITEM;
				m_Lang_Spanish_Btn.GetComponent<BoxCollider>().enabled = false;
			}

	}
	
	/// <summary>
	/// Unlike OnEnable, this calls Refresh_UI without checking IsReady.
	/// </summary>
	public void OnGameLoaded()
	{
			Refresh_UI();
	}
	

	
    #endregion Setup
    
	#region Pre_Production
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		

	}

	#endregion  Pre_Production
	
}

}
