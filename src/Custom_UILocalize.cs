using UnityEngine;

/// <summary>
/// Puts the text of m_strKey in the current language on this object's UILabel. An empty key leaves
/// the label's text alone, as on the company name label that the player types.
/// </summary>
public class Custom_UILocalize : MonoBehaviour
{
	public string m_strKey = "";

	public void Localize()
	{
		if( string.IsNullOrEmpty( m_strKey ) )
		{
			return;
		}

		GetComponent<UILabel>().text = Localization.instance.Get( m_strKey );
	}
}
