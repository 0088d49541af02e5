// Stand-in for NGUI's UISlider: a value from 0 to 1 whose change runs onChange.
using System.Collections.Generic;
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();

	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			if (mValue == value) return;
			mValue = value;
			EventDelegate.Execute(onChange);
		}
	}
}
