// Stand-in for NGUI's UICamera: the event camera; here only the camera that sent the current event.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static Camera currentCamera;
}
