using UnityEngine;

/// <summary>
/// Resets the scroll view once, on the first Update, after the content has been laid out.
/// </summary>
public class ItemContainerResetPosition : MonoBehaviour {
	
	private		bool		m_bInitResetPosition	= false;
	
	public void ResetPosition ()
	{
		GetComponent<UIScrollView>().ResetPosition();
	}
	
	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
		if( !m_bInitResetPosition )
		{
			m_bInitResetPosition	= true;
			ResetPosition();
		}
	}

	void LateUpdate()
	{
	}
}
