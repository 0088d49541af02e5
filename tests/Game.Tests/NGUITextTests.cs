using LuaFramework;
using UnityEngine;
using Xunit;

// The rich label's layout (DKLuaUtil.CreateRichUILabel over NGUIText): which brackets are NGUI markup, and where icons go.
public class NGUITextTests
{
    // A label of font size 20 and spacing 2 (a glyph advances 22), and the icon template it clones.
    static GameObject CreateRichLabel(string text, int width, out int finalWidth)
    {
        EngineLoop.Reset();
        GameObject label = new GameObject("Label");
        UILabel uiLabel = label.AddComponent<UILabel>();
        uiLabel.fontSize = 20;
        uiLabel.spacingX = 2;
        GameObject icon = new GameObject("Emoji");
        icon.AddComponent<UISprite>();
        icon.SetActive(false);
        return DKLuaUtil.CreateRichUILabel(text, label, width, out finalWidth, icon);
    }

    [Theory]
    [InlineData("[ff0000]", 2)]
    [InlineData("[-]", 2)]
    [InlineData("[b]", 2)]
    [InlineData("[/b]", 2)]
    [InlineData("[i]", 2)]
    [InlineData("[/i]", 2)]
    [InlineData("[u]", 2)]
    [InlineData("[/u]", 2)]
    [InlineData("[s]", 2)]
    [InlineData("[/s]", 2)]
    [InlineData("[sub]", 2)]
    [InlineData("[/sub]", 2)]
    [InlineData("[sup]", 2)]
    [InlineData("[/sup]", 2)]
    [InlineData("[url=http://127.0.0.1/a]", 2)]
    [InlineData("[/url]", 2)]
    [InlineData("[c]", 2)]
    [InlineData("[/c]", 2)]
    [InlineData("[zz]", 6)]         // not markup: printed as it is
    [InlineData("[ff00zz]", 10)]
    [InlineData("[12345]", 9)]
    public void MarkupTakesNoRoomAndStaysInTheRichLabel(string markup, int iconColumn)
    {
        GameObject clone = CreateRichLabel(markup + "ab[img src='smile']", 400, out int finalWidth);

        Assert.Equal(markup + "ab   ", clone.GetComponent<UILabel>().text);
        Transform icon = clone.transform.Find("icon");
        Assert.Equal("smile", icon.GetComponent<UISprite>().spriteName);
        Assert.Equal(new Vector3(iconColumn * 22, 0, 0), icon.localPosition);
        Assert.Equal((iconColumn + 3) * 22 - 2, finalWidth);
    }

    [Fact]
    public void RichLabelWrapsAtSpacesAndPlacesEachIconOnItsLine()
    {
        // 100 wide: four glyphs a line (the fourth ends at 3 * 22 + 20 = 86).
        GameObject clone = CreateRichLabel("[ff0000]ab[-][img src='a']c de[img src='b']", 100, out int finalWidth);

        Assert.Equal("[ff0000]ab[-]   c de   ", clone.GetComponent<UILabel>().text);
        Assert.Equal(2, clone.transform.childCount);
        UISprite first = clone.transform.GetChild(0).GetComponent<UISprite>();
        UISprite second = clone.transform.GetChild(1).GetComponent<UISprite>();
        // Lines "ab  " / "c de" / "  ": the second icon's first space became the line break, so it starts line 3.
        Assert.Equal("a", first.spriteName);
        Assert.Equal(new Vector3(2 * 22, 0, 0), first.transform.localPosition);
        Assert.Equal("b", second.spriteName);
        Assert.Equal(new Vector3(0, -2 * 20, 0), second.transform.localPosition);
        Assert.Equal(20, second.width);
        Assert.Equal(20, second.height);
        Assert.Equal(86, finalWidth);
    }
}
