// Stand-in for NGUI's UIPlayTween: plays the tweens of a target and runs onFinished when they have ended.
using System.Collections.Generic;
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	/// <summary>Plays the tweens; the stand-in has none running, so they have ended at once.</summary>
	public void Play(bool forward)
	{
		EventDelegate.Execute(onFinished);
	}
}
