/*
 * In Awake, overrides the panel's anchor offsets with the values set in the inspector. A value of
 * 0 means the existing offset is kept, so an offset of exactly zero cannot be forced through this
 * component.
 */
using UnityEngine;

public class ItemContainerScrollView_InitSize : MonoBehaviour {

	public	int		m_LeftValue		= 0;
	public	int		m_RightValue	= 0;
	public	int		m_BottomValue	= 0;
	public	int		m_TopValue		= 0;

	void Awake ()
	{
		UIRect		temp_Rect	= GetComponent<UIPanel>().GetComponent<UIRect>();

		if( 0 != m_LeftValue )
		{
			temp_Rect.leftAnchor.absolute		= m_LeftValue;
		}

		if( 0 != m_RightValue )
		{
			temp_Rect.rightAnchor.absolute		= m_RightValue;
		}

		if( 0 != m_BottomValue )
		{
			temp_Rect.bottomAnchor.absolute		= m_BottomValue;
		}

		if( 0 != m_TopValue )
		{
			temp_Rect.topAnchor.absolute		= m_TopValue;
		}

	}

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	
	}
}
