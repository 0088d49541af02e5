// Stand-in for NGUI's UITextList: a scrolling text list; here it keeps the lines added to it.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	/// <summary>The lines added so far, oldest first.</summary>
	public readonly List<string> lines = new List<string>();

	public void Add(string text)
	{
		lines.Add(text);
	}
}
