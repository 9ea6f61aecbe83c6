/*
 * Every 0.1 seconds, tests this item's box against a camera-sized window that follows m_Camera's
 * offset from its starting position, and activates m_Item when the two overlap on both axes. A
 * hidden item is also moved to a large negative z, and is put back at z 0 when shown again. Sizes
 * come from the BoxCollider and the m_View sprite and are read once in Start, so later changes to
 * them are not picked up.
 */
using UnityEngine;

public class ItemTable_ItemCulling : MonoBehaviour {

	public 	GameObject	m_View;
	public	GameObject	m_Camera;
	public	GameObject	m_Item;

	private	Vector2		m_vCameraStartPos			= new Vector2( 0.0f, 0.0f );
	private	Vector2		m_vCameraCurrentPos			= new Vector2( 0.0f, 0.0f );
	private	Vector2		m_vCameraSize_Orig			= new Vector2( 0.0f, 0.0f );
	private	Vector2		m_vCameraSize_New			= new Vector2( 0.0f, 0.0f );
	
	private	Vector2		m_vItemSize					= new Vector2( 0.0f, 0.0f );					//	widget, table
	private	Vector2		m_vItemSize_Screen			= new Vector2( 0.0f, 0.0f );
	private	Vector2		m_vItemCurrentPos			= new Vector2( 0.0f, 0.0f );

	private	Vector3		m_vTemp						= new Vector3( 0.0f, 0.0f, 0.0f );

	private	float		m_fLastCheckTime			= 0.0f;

	/// <summary>
	/// This value is added to the window width and subtracted from the camera x, which widens the
	/// window for screens wider than the view sprite.
	/// </summary>
	public	float		m_fExtraCameraWidth_For_VariableScreenWidth	= 0.0f;
	
	// Use this for initialization
	void Awake () {

	}

	// Use this for initialization
	void Start () {
		
		m_vCameraStartPos.x			= m_Camera.transform.localPosition.x;
		m_vCameraStartPos.y			= m_Camera.transform.localPosition.y;

		m_vItemSize.x				= GetComponent<BoxCollider>().size.x;
		m_vItemSize.y				= GetComponent<BoxCollider>().size.y;

		
		//	variable screen width refresh
		m_vCameraSize_Orig.x		= m_View.GetComponent<UISprite>().width + m_fExtraCameraWidth_For_VariableScreenWidth;
		// The window height is padded by half an item height.
		m_vCameraSize_Orig.y		= m_View.GetComponent<UISprite>().height + (m_vItemSize.y/2.0f);
	}
	
	// Update is called once per frame
	void Update () {

		m_fLastCheckTime			+= Time.deltaTime;

		// Throttles the check to at most about ten times a second, so visibility can lag behind
		// camera movement by up to one interval.
		if( 0.1f > m_fLastCheckTime )
		{
			return;
		}
		
		m_fLastCheckTime			= 0.0f;
		
		
		// The camera's displacement since Start, shifted left by the extra width and down by the
		// window height, gives the window's lower-left corner in the item's coordinate space.
		m_vCameraCurrentPos.x		= m_Camera.transform.localPosition.x - m_vCameraStartPos.x - m_fExtraCameraWidth_For_VariableScreenWidth;
		m_vCameraCurrentPos.y		= m_Camera.transform.localPosition.y - m_vCameraStartPos.y;
		m_vCameraCurrentPos.y		-= m_vCameraSize_Orig.y;
		
		m_vItemCurrentPos.x			= transform.localPosition.x;
		m_vItemCurrentPos.y			= transform.localPosition.y;

		// Shifts the position to the item's left and bottom edges; for example, an item at (200,
		// -100) with a 100×80 collider becomes (150, -180).
		m_vItemCurrentPos.x			-= m_vItemSize.x/2.0f;
		m_vItemCurrentPos.y			-= m_vItemSize.y;


		bool		temp_Result		= true;

		// An axis counts as overlapping when either edge of the item lies strictly inside the
		// window on that axis.
		if(	( m_vItemCurrentPos.x		> m_vCameraCurrentPos.x )	&& ( m_vItemCurrentPos.x < m_vCameraCurrentPos.x + m_vCameraSize_Orig.x ) 
		 || ( m_vItemCurrentPos.x + m_vItemSize.x	> m_vCameraCurrentPos.x )	&& ( m_vItemCurrentPos.x + m_vItemSize.x  < m_vCameraCurrentPos.x + m_vCameraSize_Orig.x ) )
		{
		}
		else
		{
			temp_Result				= false;
		}
		
		if( temp_Result )
		{
			if(	( m_vItemCurrentPos.y		> m_vCameraCurrentPos.y )	&& ( m_vItemCurrentPos.y < m_vCameraCurrentPos.y + m_vCameraSize_Orig.y) 
			 || ( m_vItemCurrentPos.y + m_vItemSize.y	> m_vCameraCurrentPos.y )	&& ( m_vItemCurrentPos.y + m_vItemSize.y  < m_vCameraCurrentPos.y + m_vCameraSize_Orig.y ) )
			{
			}
			else
			{
				temp_Result			= false;
			}
		}

		m_Item.SetActive( temp_Result );

		m_vTemp.x					= transform.localPosition.x;
		m_vTemp.y					= transform.localPosition.y;

		if( temp_Result )
		{
			m_vTemp.z				= 0.0f;

			transform.localPosition	=  m_vTemp;
		}
		else
		{
			m_vTemp.z				= -9999999.0f;
			
			gameObject.transform.localPosition			=  m_vTemp;
		}
	}
}
