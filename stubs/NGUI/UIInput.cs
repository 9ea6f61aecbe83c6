// Stand-in for the NGUI interface library's UIInput: its value is shown on its label.
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public UILabel label;
    public bool isSelected = false;

    private string m_strValue = "";

    public string value
    {
        get { return m_strValue; }
        set
        {
            m_strValue = value;
            if (null != label)
                label.text = value;
        }
    }
}
