// Stand-in for NGUI's UIWidget: the base of everything NGUI draws, holding its size, depth, pivot and material.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
	public enum Pivot
	{
		TopLeft,
	}

	public int width { get; set; } = 100;

	public int height { get; set; } = 100;

	public int depth { get; set; }

	public Pivot pivot { get; set; }

	public Material material { get; set; }
}
