/*
 * When the input is submitted, copies the name from an NGUI input into a target label and sends it
 * to m_EventRecv as OnInput_CompanyName via SendMessage. Text_Setup puts a given name into the
 * input, or a localized default into the label.
 */
using UnityEngine;

public class InputComanyName : MonoBehaviour
{
	public	UIInput		m_Input;
	public	UILabel		m_TargetLabel;
	public	string		m_strLocalizeID;
	public	GameObject	m_EventRecv;

	public void OnSubmit()
	{
		if( null != m_TargetLabel )
		{
			// Symbols are stripped only to test for emptiness; the label receives the input
			// label's text as shown.
			string		temp = NGUIText.StripSymbols( m_Input.value );
			if( !string.IsNullOrEmpty( temp ) )
			{
				if( StaticDataSingleton.m_bDebugLogMode )
				{
				}

				m_TargetLabel.text			= m_Input.label.text;

				//	Direct Use  [BBCode]
				m_TargetLabel.supportEncoding	= true;

				//  assignment
				m_Input.isSelected = false;

				m_EventRecv.SendMessage( "OnInput_CompanyName", m_TargetLabel.text );
			}
		}
	}

		// Use this for initialization
	void Awake ()
	{
		m_Input.label.maxLineCount = 1;
	}
	
	public void Text_Setup(ref string a_strName, bool a_bChanged )
	{
		if( null != m_TargetLabel )
		{
			if( a_bChanged )
			{
				// When a_bChanged is true the input field receives the name; otherwise the label
				// shows the localized text for m_strLocalizeID.
				m_Input.value				= a_strName;
			}
			else
			{
				m_TargetLabel.text			= Localization.instance.Get( m_strLocalizeID );
			}
		}
	}
	
	
	// Use this for initialization
	void Start ()
	{
	}
	

	// Update is called once per frame
	void Update ()
	{
		
	}
}
