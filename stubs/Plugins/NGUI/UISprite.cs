// Stand-in for NGUI's UISprite: a widget that shows one sprite of an atlas, by name.
public class UISprite : UIWidget
{
	public string spriteName { get; set; }
}
