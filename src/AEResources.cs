/*
 * Turns a slash-separated resource path into a bundle name and an asset name, then queues the load
 * on AEAssetBundleMgr. Load passes a type to pick the asset, and LoadSingle loads by name alone.
 */
using UnityEngine;
using System;

public class AEResources
{
	/// <summary>
	/// 读取ab包中的某资源
	/// </summary>
	/// <param name="resourcePath">资源路径，各级路径用"/"分割开，最后不要带后缀".ab"</param>
	/// <param name="systemTypeInstance">资源类型</param>
	/// <param name="action"></param>
	public static void Load(string resourcePath, Type systemTypeInstance, System.Action<UnityEngine.Object> action, AssetBundleTaskPriority assetBundleTaskPriority = AssetBundleTaskPriority.High)
	{
		string[] lc = DisassembleAssetPath(resourcePath);
		// The returned task is discarded, so the caller gets the asset only through action.
		MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.RequestLoadAsset(lc[0],
					lc[1],
					systemTypeInstance,
					assetBundleTaskPriority,
					(UnityEngine.Object obj) =>
					{
						action(obj);
					});
	}

	/// <summary>
	/// 只加载单独资源 不需要加载Game 和ClientDll文件夹下的资源
    /// （这两个文件夹下的资源有依赖关系 业务模块中的资源没有依赖关系）
	/// </summary>
	/// <param name="resourcePath"></param>
	/// <param name="action"></param>
	public static void LoadSingle(string resourcePath, System.Action<UnityEngine.Object> action, AssetBundleTaskPriority assetBundleTaskPriority = AssetBundleTaskPriority.High)
	{
		string[] lc = DisassembleAssetPath(resourcePath);
		MonoBehaviourSingleton<AEAssetBundleMgr>.Instance.RequestLoadAsset(lc[0],
					lc[1],
					null,
					assetBundleTaskPriority,
					(UnityEngine.Object obj) =>
					{
						action(obj);
					});
	}

	/// <summary>
	/// 将请求路径拆分为AB包名和资源名
	/// </summary>
	/// <param name="resourcePath"></param>
	public static string[] DisassembleAssetPath(string resourcePath)
	{
		string[] lc = new string[2];

		//最后一个/位置
		int loc = resourcePath.LastIndexOf("/");

		//如果没有/符号，则Assetbundle名直接取
		if (loc == -1)
		{
			// Without a slash, the path is the asset name and its lowercase form is the bundle
			// name; e.g. "Cube" gives bundle "cube".
			lc[1] = resourcePath;
			lc[0] = resourcePath.ToLower();
		}
		else
		{
			lc[1] = resourcePath.Substring(loc + 1);
			// Bundle names are lowercase, carry the resources+ prefix and use + for each slash,
			// while the asset name keeps its case; e.g. "UI/Login/Panel" gives bundle
			// "resources+ui+login+panel.ab" and asset "Panel".
			lc[0] = "resources+" + resourcePath.ToLower().Replace("/", "+") + ".ab";
		}

		return lc;
	}
}
