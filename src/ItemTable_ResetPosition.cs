using UnityEngine;

/// <summary>
/// Lays out the table again each time the object is enabled, so rows added while it was inactive
/// are placed correctly.
/// </summary>
public class ItemTable_ResetPosition : MonoBehaviour {


	public void ResetPosition()
	{
		GetComponent<UITable>().Reposition();
	}
	
	void OnEnable()
	{
		ResetPosition();
	}
	
	// Use this for initialization
	void Start ()
	{
	}


	// Update is called once per frame
	void Update () {
	
	}
}
