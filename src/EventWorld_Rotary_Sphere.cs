/*
 * Moves a sphere from its starting position to a point on a target background, then fixes it to
 * that target. Awake records the start point and an end point at a random height. Do_Shoot starts
 * the move only when the target reports max speed and its FixedJoint holds no body. Update
 * interpolates over m_fDuration seconds, then sends "Do_Stop" to the target and attaches the
 * sphere's rigidbody to its joint. Do_Reset undoes all of this and picks a new height.
 */
using UnityEngine;

public class EventWorld_Rotary_Sphere : MonoBehaviour {

	public GameObject m_Target_BG;
	public GameObject m_Effect_Shooting;

	private bool m_bMoveMode = false;
	private float m_fMoveTime = 0f;
	private Vector3 m_vFromPos = new Vector3(-1f, 0f, 0f);
	private Vector3 m_vToPos = new Vector3(0f, 0f, 0f);
	private float m_fDuration = 1f;

	private float m_fRandomYPos_Min = 100f;
	private float m_fRandomYPos_Max = 350f;

	void Awake() {
		m_Effect_Shooting.SetActive(false);
		m_vToPos = m_Target_BG.transform.position;
		// The end point is shifted along negative z by the sphere's own z scale rather than
		// sitting at the target's exact z.
		m_vToPos.z -= gameObject.transform.localScale.z;
		// The target's y is discarded and replaced with a random height between 100 and 350.
		m_vToPos.y = Random.Range( m_fRandomYPos_Min, m_fRandomYPos_Max );
		m_vFromPos = gameObject.transform.position;
	}

	void Start () {
	
	}

	void Update () {
		if( m_bMoveMode ) {
			m_fMoveTime += Time.deltaTime;
			// lt is normalized progress: with a duration of 1 second, after 0.25 seconds lt is
			// 0.25 and the sphere is a quarter of the way.
			float lt = m_fMoveTime / m_fDuration;
			if( lt >= 1f ) {
				m_bMoveMode = false;

				GetComponent<MeshRenderer>().enabled = true;

				m_Target_BG.SendMessage("Do_Stop");
				// This snaps to the exact end point, since lt on the final frame can exceed 1.
				gameObject.transform.position = m_vToPos;
				// A connected body is what makes Do_Shoot refuse a second shot until Do_Reset
				// clears it.
				m_Target_BG.GetComponent<FixedJoint>().connectedBody = this.rigidbody;
			}
			else {
				transform.position = Vector3.Lerp( m_vFromPos, m_vToPos, lt );
			}
		}
	}

	public void Do_Shoot() {
		if( false == m_Target_BG.GetComponent<EventWorld_Rotary_PlanBG>().IsMaxSpeed() ) {
			return; // 맥스 스피드가 될 때 쏴주는 사이드테크
		}

		if( m_Target_BG.GetComponent<FixedJoint>().connectedBody ) {
			return; // 이미 발사된 Sphere가 있으면 쏘지 않는다.
		}

		m_Effect_Shooting.SetActive(true);
		GetComponent<MeshRenderer>().enabled = true;
		m_bMoveMode = true;
	}

	public void Do_Reset() {
		m_Effect_Shooting.SetActive(false);
		GetComponent<MeshRenderer>().enabled = false;
		m_bMoveMode = false;
		m_fMoveTime = 0f;
		m_Target_BG.GetComponent<FixedJoint>().connectedBody = null;
		gameObject.transform.position = m_vFromPos;

		// Only y is re-randomized; the x and z set in Awake stay the same for every shot.
		m_vToPos.y = Random.Range( m_fRandomYPos_Min, m_fRandomYPos_Max );

		if( StaticDataSingleton.m_bDebugLogMode ) {
		}
	}
}
