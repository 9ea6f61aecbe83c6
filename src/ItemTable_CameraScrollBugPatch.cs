/*
 * Lets an NGUI SpringPosition on this object run for at most m_fLockTime seconds before disabling
 * it. In LateUpdate, it pins local x and/or y to the position captured at Start when the matching
 * lock flag is set.
 */
using UnityEngine;

public class ItemTable_CameraScrollBugPatch : MonoBehaviour {

	public		bool			m_bLockX			= false;
	public		bool			m_bLockY			= false;
	
	private		float			m_fTime				= 0.0f;
	public		float			m_fLockTime			= 1.0f;

	private		Vector3			m_vCameraPos_Init	= new Vector3( 0.0f, 0.0f, 0.0f );
	private		Vector3			m_vCameraPos_Lock	= new Vector3( 0.0f, 0.0f, 0.0f );

	// Use this for initialization
	void Start () {
		
		m_vCameraPos_Init		= transform.localPosition;
	}

	// Update is called once per frame
	void Update () {

		SpringPosition		temp_Result	= GetComponent<SpringPosition>();

		// A missing or disabled spring resets the timer, so each new spring run gets the full time
		// allowance.
		if( null == temp_Result )
		{
			m_fTime					= 0.0f;

			return;
		}

		if (!temp_Result.enabled)
		{
			m_fTime					= 0.0f;
			
			return;
		}

		if( temp_Result.enabled )
		{
			m_fTime					+= Time.deltaTime;
		}

		// With the default of 1.0, the spring is switched off on the first frame its accumulated
		// running time exceeds one second.
		if( m_fTime > m_fLockTime )
		{
			temp_Result.enabled		= false;
		}
	}

	/// <summary>
	/// Because this runs after all Update calls, the pin overrides any movement made to this
	/// transform during Update in the same frame.
	/// </summary>
	void LateUpdate()
	{
		m_vCameraPos_Lock		= transform.localPosition;
		
		if( m_bLockX )
		{
			m_vCameraPos_Lock.x	= m_vCameraPos_Init.x;
		}
		
		if( m_bLockY )
		{
			m_vCameraPos_Lock.y	= m_vCameraPos_Init.y;
		}
		
		transform.localPosition	= m_vCameraPos_Lock;
	}
}
