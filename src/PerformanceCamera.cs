using UnityEngine;

/// <summary>
/// Toggles the FPSGraphC component; Start uses the Android flag on every platform.
/// </summary>
public class PerformanceCamera : MonoBehaviour {

	public bool m_Editor_UsePerformanceCaemra = true;
	public bool m_Android_UsePerformanceCaemra = true;
	public bool m_IPhone_UsePerformanceCaemra = true;
	

	// Use this for initialization
	void Start () {
		(GetComponent("FPSGraphC") as FPSGraphC).enabled = m_Android_UsePerformanceCaemra;
	}
	
	// Update is called once per frame
	void Update () {
	
	}	
	
	public void UsePerformanceCaemra(bool a_b)
	{
		(GetComponent("FPSGraphC") as FPSGraphC).enabled = a_b;
	}
}
