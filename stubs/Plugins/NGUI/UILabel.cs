// Stand-in for NGUI's UILabel: a text widget whose font size and spacing lay out its text through NGUIText.
public class UILabel : UIWidget
{
	public string text { get; set; } = "";

	public int fontSize { get; set; } = 16;

	public int spacingX { get; set; }

	public int spacingY { get; set; }

	/// <summary>Sets NGUIText's layout state from this label, ready for its wrapping and printing calls.</summary>
	public void UpdateNGUIText()
	{
		NGUIText.fontSize = fontSize;
		NGUIText.spacingX = spacingX;
		NGUIText.spacingY = spacingY;
		NGUIText.rectWidth = width;
		NGUIText.rectHeight = height;
		NGUIText.regionWidth = width;
		NGUIText.regionHeight = height;
	}
}
