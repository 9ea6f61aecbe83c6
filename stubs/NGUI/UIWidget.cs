// Stand-in for the NGUI interface library's UIWidget: size and colour; nothing is drawn.
using UnityEngine;

public class UIWidget : UIRect
{
    public int width = 100;
    public int height = 100;
    public Color color = Color.white;
}
