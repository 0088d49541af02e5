// Stand-in for NGUI's UITexture: a widget that shows a texture through its material.
public class UITexture : UIWidget
{
}
