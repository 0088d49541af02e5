/*
 * Holds a single load request: the target bundle and asset, timing values, the dependency parts
 * still to load and the callbacks waiting on the result.
 */
using System.Collections.Generic;

public class AssetBundleLoadTask
{
	public float _requestTime;
	public float _startLoadTime;
	public float _finishLoadTime;

	public AssetBundleTaskPriority _assetBundleTaskPriority;

	public string _assetBundleName;
	public string _assetName;
    //加载资源所属的资源类
	public System.Type _systemTypeInstance;
	public System.Action<string> _onAssetPartLoad;

	/// <summary>
	/// Keyed by bundle name; adding the same bundle name twice throws.
	/// </summary>
	public Dictionary<string, AssetBundleLoadPart> _dicAssetBundleLoadPart = new Dictionary<string, AssetBundleLoadPart>();
	public List<System.Action<UnityEngine.Object>> _actionList = new List<System.Action<UnityEngine.Object>>();

	public void AddAssetBundleLoadPart(AssetBundleLoadPart ablp)
	{
		_dicAssetBundleLoadPart.Add(ablp._assetBundleName, ablp);
		// Back-link used by finishLoadTime to report that this part has finished.
		ablp._assetBundleLoadTask = this;
	}

	/// <summary>
	/// 当单个AssetBundle加载完成时调用此方法
	/// </summary>
	/// <param name="assetBundleLoadPart"></param>
	public void OnAssetBundleLoadPartFinish(AssetBundleLoadPart assetBundleLoadPart)
	{
		if (_onAssetPartLoad != null)
		{
			_onAssetPartLoad(assetBundleLoadPart._assetBundleName);
		}
	}
}
