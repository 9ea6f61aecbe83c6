/*
 * Spins a light around the world up axis each frame, reversed when m_bRotateInverse is set,
 * restarting from m_vDefaultAngle whenever the object is enabled.
 */
using UnityEngine;

public class EventWorld_Zoltar_Directional_Light : MonoBehaviour {

	public bool m_bRotateInverse;
	public float m_fRotateSpeed = 1f;
	public Vector3 m_vDefaultAngle = new Vector3(0f, 0f, 0f);

	void OnEnable() {
		// Re-enabling discards all accumulated spin; multiplying by identity leaves the rotation
		// unchanged.
		this.transform.rotation = Quaternion.Euler(m_vDefaultAngle.x, m_vDefaultAngle.y, m_vDefaultAngle.z) * Quaternion.identity;
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if( m_bRotateInverse ) {
			transform.RotateAround(Vector3.up, -(Time.deltaTime * m_fRotateSpeed));
		}
		else {
			// The step is scaled by deltaTime, so the spin rate does not depend on frame rate.
			transform.RotateAround(Vector3.up, Time.deltaTime * m_fRotateSpeed);
		}
	}
}
