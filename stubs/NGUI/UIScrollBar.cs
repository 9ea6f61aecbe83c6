// Stand-in for the NGUI interface library's UIScrollBar: the part of the bar that is filled.
using UnityEngine;

public class UIScrollBar : MonoBehaviour
{
    private float m_fBarSize = 1f;

    public float barSize
    {
        get { return m_fBarSize; }
        set { m_fBarSize = Mathf.Clamp01(value); }
    }
}
