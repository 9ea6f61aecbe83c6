/*
 * In Awake, builds 20 rows under m_TargetGrid by cloning m_InstantObject and stacking the clones
 * 74 units apart below it. It then resets the scroll view position so it accounts for the new
 * content.
 */
using UnityEngine;

public class ItemContainer_ProductDetail_RegionList : MonoBehaviour {

	public GameObject m_TargetGrid;	
	public GameObject m_InstantObject;	
	
	// Use this for initialization
	void Awake () {

		for (int i = 0; i < 20; ++i)
		{
			GameObject	temp_Item	= ( GameObject )Instantiate( m_InstantObject
			                                                        , m_InstantObject.transform.position
			                                                        , Quaternion.identity );
			
			// Indices are zero-padded to three digits, so i = 7 gives "product test Item 007".
			temp_Item.name				= string.Format("product test Item {0:D3}", i );
			temp_Item.transform.parent	= m_TargetGrid.transform;

			// Row i sits 74 × (i+1) below the template, so the first clone is at -74 and the last
			// at -1480 relative to it.
			temp_Item.transform.localPosition	= new Vector3( m_InstantObject.transform.localPosition.x
			                                                        , m_InstantObject.transform.localPosition.y + -(74 * (i+1)) 
			                                                        , m_InstantObject.transform.localPosition.z ); 

			temp_Item.transform.localScale		= m_InstantObject.transform.localScale;
			
			// Every third row (i = 0, 3, ..., 18) starts inactive, which is 7 of the 20 rows.
			if( 0 == (i%3) )
			{
				//	active def
				temp_Item.SetActive(false);
			}
		}
		
		GetComponent<UIScrollView>().ResetPosition();
	}

	// Use this for initialization
	void Start () {


	}

	// Update is called once per frame
	void Update () {
	
	}
}
