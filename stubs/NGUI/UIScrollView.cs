// Stand-in for the NGUI interface library's UIScrollView: ResetPosition puts the view back where
// it was when it woke.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    private bool m_bHasStart = false;
    private Vector3 m_vStart;

    void Awake()
    {
        Keep_Start();
    }

    public void ResetPosition()
    {
        Keep_Start();
        transform.localPosition = m_vStart;
    }

    private void Keep_Start()
    {
        if (m_bHasStart)
            return;
        m_bHasStart = true;
        m_vStart = transform.localPosition;
    }
}
