/// <summary>
/// One dependency bundle of a load task; setting finishLoadTime notifies the owning task, which
/// must be assigned first.
/// </summary>
public class AssetBundleLoadPart
{
	//资源包加载的主任务
	public AssetBundleLoadTask _assetBundleLoadTask;
	public string _assetBundleName;

	public float _startLoadTime;

	private float _finishLoadTime;
	public float finishLoadTime
	{
		get
		{
			return _finishLoadTime;
		}
		set
		{
			_assetBundleLoadTask.OnAssetBundleLoadPartFinish(this);
			_finishLoadTime = value;
		}
	}
}
