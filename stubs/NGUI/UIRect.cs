// Stand-in for the NGUI interface library's UIRect: four anchors with their absolute offsets.
using UnityEngine;

public class UIRect : MonoBehaviour
{
    public class AnchorPoint
    {
        public int absolute;
    }

    public AnchorPoint leftAnchor = new AnchorPoint();
    public AnchorPoint rightAnchor = new AnchorPoint();
    public AnchorPoint bottomAnchor = new AnchorPoint();
    public AnchorPoint topAnchor = new AnchorPoint();
}
