// Stand-in for the NGUI interface library's UIPanel: the size of its clipped view.
using UnityEngine;

public class UIPanel : UIRect
{
    public Vector2 viewSize = new Vector2(0f, 0f);

    public Vector2 GetViewSize()
    {
        return viewSize;
    }
}
