using UnityEngine;

namespace GameLogic
{
/// <summary>
/// Company window. It sits beside Window_Company_Setup and Window_Company_Achievements, shows one tab
/// content at a time, and takes the company name that InputComanyName sends.
/// </summary>
public class Window_Company : MonoBehaviour {

	public GameObject m_GAMELOGIC;
	public GameObject m_UI_Event_Handler;

	public GameObject m_InputCompanyName;

	// by tab number: 0 achievements, 2 setup
	public GameObject[] m_Tab_Contents;


	public void OnClick_UIArea( GameObject a_Type )
	{
		m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().OnClick_UIArea( a_Type );
	}

	public void OnClick_CLOSE( GameObject a_Type )
	{
		m_GAMELOGIC.GetComponent<GameOnOffManager>().On_Window_Company_Click_CLOSE( a_Type );
	}

	public void SetTab( int a_nTab )
	{
		for( int i = 0; i < m_Tab_Contents.Length; i++ )
		{
			m_Tab_Contents[i].SetActive( i == a_nTab );
		}
	}

	/// <summary>
	/// The setup tab stays locked while the tutorial runs.
	/// </summary>
	public void Check_Lock()
	{
		GetComponent<Window_Company_Setup>().SetTab_Lock( m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>().IsTutorialStatus() );
	}

	/// <summary>
	/// The same rule as Panel_Company.Refresh_CompanyAchievement, but the mark also hides again.
	/// </summary>
	public void Check_New()
	{
		GameLogicData_LoadSave t_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();
		bool t_bNew = false;

		for( int j = 0; j < 55; j++ )
		{
			if( 1 <= (int)t_GameLogicData_LoadSave.m_vS_Achievements_Value[j] &&
			    eNewNotify.Not_Confirm == t_GameLogicData_LoadSave.m_vS_Achievements_NewNotify[j] )
			{
				t_bNew = true;
				break;
			}
		}

		GetComponent<Window_Company_Achievements>().SetTab_New( t_bNew );
	}

	/// <summary>
	/// Receiver of the "OnInput_CompanyName" message of InputComanyName.
	/// </summary>
	public void OnInput_CompanyName( string a_strName )
	{
		GameLogicData_LoadSave t_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();

		t_GameLogicData_LoadSave.m_S_CompanyName = a_strName;
		t_GameLogicData_LoadSave.m_S_CompanyName_Changed = true;

		m_UI_Event_Handler.GetComponent<GameWorld_UIEventHandler>().Change_CompanyName( a_strName );
	}

	public void OnGameInit()
	{
		GetComponent<Window_Company_Setup>().OnGameInit();
	}

	public void OnGameLoaded()
	{
		GameLogicData_LoadSave t_GameLogicData_LoadSave = m_GAMELOGIC.GetComponent<GameLogicData_LoadSave>();

		GetComponent<Window_Company_Setup>().OnGameLoaded();

		m_InputCompanyName.GetComponent<InputComanyName>().Text_Setup( ref t_GameLogicData_LoadSave.m_S_CompanyName, t_GameLogicData_LoadSave.m_S_CompanyName_Changed );
	}
}

}
