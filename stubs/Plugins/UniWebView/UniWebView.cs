// Stand-in for UniWebView's UniWebView: a native web view; here it logs what it would load and show, and raises OnReceivedMessage for the page messages sent to its GameObject.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
	public delegate void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message);

	public event ReceivedMessageDelegate OnReceivedMessage;

	public bool toolBarShow = false;

	public string url { get; set; }

	public UniWebViewEdgeInsets insets { get; set; }

	public void Load()
	{
		Debug.Log("UniWebView loads " + url);
	}

	public void Show(bool fade, UniWebViewTransitionEdge direction, float duration)
	{
		Debug.Log("UniWebView shows " + url + (toolBarShow ? " with its toolbar" : ""));
	}

	/// <summary>
	/// A page's message, as the native web view hands it to Unity: the uniwebview:// URL that the page opened.
	/// </summary>
	public void ReceivedMessage(string rawMessage)
	{
		if (OnReceivedMessage != null) OnReceivedMessage(this, new UniWebViewMessage(rawMessage));
	}
}
