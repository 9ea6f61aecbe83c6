/*
 * Hosts the global farm window: lifecycle calls, the new-icon check and the cash-store refresh go
 * to Window_Global_Farm_Management on the same object, closing goes to GameOnOffManager, and
 * presses or clicks go to GameWorld_UIEventHandler. m_bClickedUIArea records that the UI took
 * input until LateUpdate clears it.
 */
using UnityEngine;

namespace GameLogic
{
public class Window_Global_Farm : MonoBehaviour {

	//UI
    public GameObject m_GAMELOGIC;
    public GameObject m_UI_Event_Handler;

 	public GameObject m_Panel_Global_Farm_New_Icon;
 	
 	public void Force_RefreshUI_FocusTab_For_CashStore()
 	{
 		GetComponent<Window_Global_Farm_Management>().Refresh_For_CashStore( );
 	}
 	

	public void OnStart_Fade(int a_n)
	{
	}
	
	public void OnFinish_Fade()
	{
	}

	
	
	public void Check_New()
	{
   		m_Panel_Global_Farm_New_Icon.SetActive( GetComponent<Window_Global_Farm_Management>().Check_New( ) );
	}


	
	void OnDisable()
	{
	}
	

	void OnEnable()
	{
		if(m_GAMELOGIC.GetComponent<GameLogicData>().IsReady()==false)
		{
			return;
		}
	}
	
	/// <summary>
	/// Set by OnPress_UIArea and OnClick_UIArea and read through GetClickedUIArea.
	/// </summary>
	private bool m_bClickedUIArea = false;
	public bool GetClickedUIArea()
 	{
 		return m_bClickedUIArea;
 	}
	
	public void OnPress_UIArea( GameObject a_Type )
	{
		m_bClickedUIArea = true;
		
		if( StaticDataSingleton.m_bDebugLogMode == true )
		{
		}
		
		m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnPress_UIArea( a_Type );
	}
	
	public void OnClick_UIArea( GameObject a_Type )
	{
		m_bClickedUIArea = true;

		if( StaticDataSingleton.m_bDebugLogMode == true )
		{
		}
		
		m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnClick_UIArea( a_Type );
	}


	public void OnClick_CLOSE( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameOnOffManager>().On_Window_Global_Farm_Click_CLOSE( a_Type );
	}

 
 	public void OnGameInit()
	{
		GetComponent<Window_Global_Farm_Management>().OnGameInit();
	}
	
	public void OnGameLoaded()
	{
		GetComponent<Window_Global_Farm_Management>().OnGameLoaded();
	}



	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	private void LateUpdate( )
	{
		// Cleared only once no touch is active; where there are no touches, Input.touchCount stays
		// 0, so the flag lasts until the next LateUpdate.
		if(m_bClickedUIArea == true && Input.touchCount == 0 )
		{
			if( StaticDataSingleton.m_bDebugLogMode == true )
			{
			}

 			m_bClickedUIArea = false;
		}
	}
	
}

}
