// Stand-in for NGUI's UITweener: a tween whose end runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public class UITweener : MonoBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	/// <summary>Ends the tween at once, as when it reaches its end.</summary>
	public void Finish()
	{
		EventDelegate.Execute(onFinished);
	}
}
