// Stand-in for the NGUI interface library's UITable: one column, top down.
using UnityEngine;

public class UITable : MonoBehaviour
{
    /// <summary>
    /// Stacks the active children from y 0 downward, each below the widget height of the one
    /// before it.
    /// </summary>
    public void Reposition()
    {
        float t_fY = 0f;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform t_Child = transform.GetChild(i);
            if (false == t_Child.gameObject.activeSelf)
                continue;
            t_Child.localPosition = new Vector3(t_Child.localPosition.x, t_fY, t_Child.localPosition.z);
            UIWidget t_Widget = t_Child.GetComponent<UIWidget>();
            t_fY -= null == t_Widget ? 0f : t_Widget.height;
        }
    }
}
