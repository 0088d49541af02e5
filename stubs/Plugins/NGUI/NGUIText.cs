// Stand-in for NGUI's NGUIText: markup parsing, wrapping and printing of a label's text, with fixed-width glyphs.
using System.Text;
using UnityEngine;

/// <summary>
/// Lays text out as NGUI prints it, each glyph a square of fontSize: a glyph advances by
/// fontSize + spacingX, a line by fontSize + spacingY; y grows downwards as negative values.
/// Markup ([rrggbb], [-], [b], [url=…] …) takes no room and is not printed.
/// </summary>
public static class NGUIText
{
	public static int fontSize = 16;
	public static int spacingX = 0;
	public static int spacingY = 0;
	public static int rectWidth = 1000000;
	public static int rectHeight = 1000000;
	public static int regionWidth = 1000000;
	public static int regionHeight = 1000000;

	static readonly string[] mSymbols = { "[-]", "[b]", "[/b]", "[i]", "[/i]", "[u]", "[/u]", "[s]", "[/s]",
		"[sub]", "[/sub]", "[sup]", "[/sup]", "[/url]", "[c]", "[/c]" };

	/// <summary>
	/// When a markup symbol starts at index, moves index past it and returns true; otherwise leaves index as it is.
	/// </summary>
	public static bool ParseSymbol(string text, ref int index)
	{
		if (index >= text.Length || text[index] != '[') return false;

		foreach (string symbol in mSymbols)
		{
			if (string.CompareOrdinal(text, index, symbol, 0, symbol.Length) == 0)
			{
				index += symbol.Length;
				return true;
			}
		}

		if (string.CompareOrdinal(text, index, "[url=", 0, 5) == 0)
		{
			int close = text.IndexOf(']', index + 5);
			if (close < 0) return false;
			index = close + 1;
			return true;
		}

		// [rrggbb]
		if (index + 8 <= text.Length && text[index + 7] == ']')
		{
			for (int i = index + 1; i < index + 7; ++i)
				if (!System.Uri.IsHexDigit(text[i])) return false;
			index += 8;
			return true;
		}
		return false;
	}

	static int lineHeight { get { return fontSize + spacingY; } }

	/// <summary>
	/// Breaks the text into lines that fit regionWidth, and keeps only the lines that fit the height
	/// (the lesser of rectHeight and regionHeight). A line breaks at its last space, which becomes the
	/// '\n' when keepCharCount (so the text keeps its length) or else stays at the line's end; a line
	/// without a space breaks before the glyph that does not fit. Returns false when lines were dropped.
	/// </summary>
	public static bool WrapText(string text, out string finalText, bool keepCharCount)
	{
		int maxHeight = System.Math.Min(rectHeight, regionHeight);
		StringBuilder sb = new StringBuilder(text.Length);
		int lines = 1;
		int glyphs = 0;         // glyphs on the current line
		int lastSpace = -1;     // where the current line's last space is in sb
		int glyphsAfterSpace = 0;

		for (int i = 0; i < text.Length; )
		{
			char ch = text[i];
			int start = i;
			if (ParseSymbol(text, ref i))
			{
				sb.Append(text, start, i - start);
				continue;
			}
			++i;

			if (ch != '\n' && (glyphs == 0 || glyphs * (fontSize + spacingX) + fontSize <= regionWidth))
			{
				sb.Append(ch);
				++glyphs;
				++glyphsAfterSpace;
				if (ch == ' ')
				{
					lastSpace = sb.Length - 1;
					glyphsAfterSpace = 0;
				}
				continue;
			}

			// A line break: one in the text, or where this glyph does not fit.
			if (ch == '\n')
			{
				sb.Append(ch);
				glyphs = 0;
			}
			else if (ch == ' ')
			{
				sb.Append(keepCharCount ? "\n" : " \n");
				glyphs = 0;
			}
			else if (lastSpace >= 0)
			{
				if (keepCharCount) sb[lastSpace] = '\n';
				else sb.Insert(lastSpace + 1, '\n');
				sb.Append(ch);
				glyphs = glyphsAfterSpace + 1;
			}
			else
			{
				sb.Append('\n').Append(ch);
				glyphs = 1;
			}
			lastSpace = -1;
			if (!FitsLines(++lines, maxHeight))
			{
				string s = sb.ToString();
				finalText = s.Substring(0, s.LastIndexOf('\n'));
				return false;
			}
		}
		finalText = sb.ToString();
		return true;
	}

	static bool FitsLines(int lines, int maxHeight)
	{
		return lines * fontSize + (lines - 1) * spacingY <= maxHeight;
	}

	/// <summary>
	/// For each printed character (markup and line breaks are not printed): its bottom-left and its
	/// top-right vertex in verts, and its index in the text in indices.
	/// </summary>
	public static void PrintExactCharacterPositions(string text, BetterList<Vector3> verts, BetterList<int> indices)
	{
		float x = 0f;
		float y = 0f;
		for (int i = 0; i < text.Length; )
		{
			if (ParseSymbol(text, ref i)) continue;

			if (text[i] == '\n')
			{
				x = 0f;
				y -= lineHeight;
			}
			else
			{
				verts.Add(new Vector3(x, y - fontSize));
				verts.Add(new Vector3(x + fontSize, y));
				indices.Add(i);
				x += fontSize + spacingX;
			}
			++i;
		}
	}

	/// <summary>The size of the printed text: its widest line, and its lines down to the last glyph's bottom.</summary>
	public static Vector2 CalculatePrintedSize(string text)
	{
		if (string.IsNullOrEmpty(text)) return new Vector2(0f, 0f);

		int lines = 1;
		int glyphs = 0;
		int maxGlyphs = 0;
		for (int i = 0; i < text.Length; )
		{
			if (ParseSymbol(text, ref i)) continue;

			if (text[i] == '\n')
			{
				++lines;
				glyphs = 0;
			}
			else
			{
				maxGlyphs = System.Math.Max(maxGlyphs, ++glyphs);
			}
			++i;
		}
		float width = maxGlyphs == 0 ? 0f : maxGlyphs * (fontSize + spacingX) - spacingX;
		return new Vector2(width, lines * fontSize + (lines - 1) * spacingY);
	}
}
