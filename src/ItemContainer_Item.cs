/*
 * Every frame, activates m_Item only while this sprite overlaps the scroll view's visible area on
 * both axes, and deactivates it otherwise.
 */
using UnityEngine;

public class ItemContainer_Item : MonoBehaviour {

	public	GameObject	m_ScrollView;
	public	GameObject	m_Item;

	// Use this for initialization
	void Start () {	
	}

	// Update is called once per frame
	void Update ()
	{
		//	view Check...
		Vector2		temp_View_wh		= m_ScrollView.GetComponent<UIPanel>().GetViewSize();
		Vector3		temp_pos			= m_ScrollView.gameObject.transform.localPosition;


		//	y		내려갈수록 +   move 0~380
		int			temp_Icon_w			= gameObject.GetComponent<UISprite>().width;
		int			temp_Icon_h			= gameObject.GetComponent<UISprite>().height;

		Vector3		temp_Icon_pos		= gameObject.transform.localPosition;


		bool		bIsShow				= false;

		// An edge counts as visible when, after the scroll offset is added, it lies strictly
		// between 0 and the view width. For example, with a view width of 400, an offset of -100
		// and an icon x of 450, the left edge lands at 350, so the icon shows.
		if( ( temp_Icon_pos.x + temp_pos.x > 0.0f ) && ( temp_Icon_pos.x + temp_pos.x < temp_View_wh.x ) 
		 || ( temp_Icon_pos.x + temp_Icon_w + temp_pos.x > 0.0f ) && ( temp_Icon_pos.x + temp_Icon_w + temp_pos.x < temp_View_wh.x ) )
		{
			bIsShow	= true;
		}

		if( bIsShow )
		{
			// The same two-edge test is applied to y, with the signs flipped because y grows
			// negative as the content runs downward.
			if( !( ( -temp_Icon_pos.y + -temp_pos.y > 0.0f ) && ( -temp_Icon_pos.y + -temp_pos.y < temp_View_wh.y ) 
			    || ( -temp_Icon_pos.y + temp_Icon_h + -temp_pos.y > 0.0f ) && ( -temp_Icon_pos.y + temp_Icon_h + -temp_pos.y < temp_View_wh.y ) ) )
			{
				bIsShow	= false;
			}
		}

		m_Item.SetActive( bIsShow );
	}
}
