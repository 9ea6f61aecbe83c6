using UnityEngine;

/// <summary>
/// The rotary board. It spins up from each OnEnable to m_fMaxSpeed; EventWorld_Rotary_Sphere fires
/// only at that speed and stops the board with Do_Stop when it lands.
/// </summary>
public class EventWorld_Rotary_PlanBG : MonoBehaviour {

	// degrees per second, and degrees per second gained each second
	public float m_fMaxSpeed = 360f;
	public float m_fAcceleration = 180f;

	private float m_fSpeed = 0f;
	private bool m_bSpin = false;

	void OnEnable() {
		m_fSpeed = 0f;
		m_bSpin = true;
	}

	void Update () {
		if( false == m_bSpin ) {
			return;
		}

		m_fSpeed += m_fAcceleration * Time.deltaTime;
		if( m_fSpeed > m_fMaxSpeed ) {
			m_fSpeed = m_fMaxSpeed;
		}

		transform.Rotate( new Vector3( 0f, 0f, m_fSpeed * Time.deltaTime ) );
	}

	public bool IsMaxSpeed() {
		return m_bSpin && m_fMaxSpeed <= m_fSpeed;
	}

	public void Do_Stop() {
		m_bSpin = false;
		m_fSpeed = 0f;
	}
}
