// Stand-in for the NGUI interface library's UILabel.
public class UILabel : UIWidget
{
    public string text = "";
    public bool supportEncoding = true;
    public int maxLineCount = 0;
}
