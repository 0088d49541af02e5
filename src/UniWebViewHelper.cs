using System.Security;
using UnityEngine;

public class UniWebViewHelper
{
	#region Helper

	public static int screenHeight {
		get {
			#if UNITY_EDITOR
			return Screen.height/screenScale;
			#elif UNITY_WEBPLAYER || UNITY_STANDALONE_OSX || UNITY_WII || UNITY_ANDROID || UNITY_BLACKBERRY || UNITY_XBOX360 || UNITY_PS3 || UNITY_IOS || UNITY_WP8 || UNITY_WINRT || UNITY_WIIU
			return Screen.height;
			#else
			return Screen.height;
			#endif
		}
	}

	public static int screenWidth
	{
		get {
			#if UNITY_EDITOR
			return Screen.width/screenScale;          
			#elif UNITY_WEBPLAYER || UNITY_STANDALONE_OSX || UNITY_WII || UNITY_ANDROID || UNITY_BLACKBERRY || UNITY_XBOX360 || UNITY_PS3 || UNITY_IOS || UNITY_WP8 || UNITY_WINRT || UNITY_WIIU
			return Screen.width;
			#else
			return Screen.width;
			#endif
		}
	}

	public static int screenScale
    {
        get
        {
            return 1;
        }
    }

	public static string streamingAssetURLForPath(string path)
	{
		return "file:///android_asset/" + path;
	}
	#endregion
}
