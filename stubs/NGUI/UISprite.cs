// Stand-in for the NGUI interface library's UISprite: the name of its atlas sprite.
public class UISprite : UIWidget
{
    public string spriteName = "";
}
