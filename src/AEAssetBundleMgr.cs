/*
 * Loads assets and scenes from AssetBundle files on local storage, and works out each bundle's
 * dependencies from a manifest that is read once at startup. Init starts the manifest coroutine,
 * and that must finish, as signalled through onAssetBundleMgrInit, before any request is made,
 * because RequestLoadAsset and RequestScene query the manifest. Each asset request becomes a task
 * in a high or low priority queue. AddAssetBundleToLoad dequeues tasks while fewer than
 * _maxLoadNum are running, and LoadAssetBundle then answers from bundles already loaded, joins a
 * task already reading the same bundle, or starts a coroutine. Dependency bundles are kept in
 * _dependentABDic and reused, while scene loads bypass the queues.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AEAssetBundleMgr : MonoBehaviourSingleton<AEAssetBundleMgr>
{
	public delegate void AssetBundleMgrInit(bool succeed);

	/// <summary>
	/// Raised with true once the manifest is loaded, or with false if reading the manifest bundle
	/// failed.
	/// </summary>
	public event AssetBundleMgrInit onAssetBundleMgrInit;
	//资源包的清单文件，这个资源包包含其它资源包
	private AssetBundleManifest _assetBundleManifest = null;
	/// <summary>
	/// Directory holding all bundle files; it ends in a slash so bundle names can be appended
	/// directly.
	/// </summary>
	private string _assetbundleLocalPath;
	private string _manifestName;

	/// <summary>
	/// Waiting tasks; on each pass AddAssetBundleToLoad looks at the high queue before the low one.
	/// </summary>
	public Queue<AssetBundleLoadTask> _queueHighPriorityWaitLoad = new Queue<AssetBundleLoadTask>();
	public Queue<AssetBundleLoadTask> _queueLowPriorityWaitLoad = new Queue<AssetBundleLoadTask>();
	//保存已经加载的资源
	public Dictionary<string, AssetBundle> _dependentABDic = new Dictionary<string, AssetBundle>();
	/// <summary>
	/// Tasks whose target bundle is being read, keyed by bundle name, so later requests for that
	/// bundle attach their callbacks instead of reading it again; entries are removed on success or
	/// failure.
	/// </summary>
	public Dictionary<string, AssetBundleLoadTask> _nowLoadTaskDic = new Dictionary<string, AssetBundleLoadTask>();

	/// <summary>
	/// Source of the request, start and finish timestamps recorded on tasks and parts.
	/// </summary>
	private float _timer;
	/// <summary>
	/// Cap on tasks running at once.
	/// </summary>
	public int _maxLoadNum;
	/// <summary>
	/// Slots in use: incremented on dequeue and decremented when a task finishes, fails or is
	/// answered without a load.
	/// </summary>
	public int _nowLoadNum;

	/// <summary>
	/// Holds the latest scene load operation; each scene load overwrites it.
	/// </summary>
	private AsyncOperation m_asyncSceneLoad;

	/// <summary>
	/// Reports scene progress as a message plus a value on a 0 to 100 scale.
	/// </summary>
	public event System.Action<string, float> onSceneLoadOutput;

	/// <summary>
	/// 初始化assetbundlemgr
	/// </summary>
	/// <param name="maxLoadNum"></param>
	public void Init(int maxLoadNum)
	{
		// Bundles and the manifest bundle are read where the resource zips unpack: DataPath/<manifest name>/.
		_assetbundleLocalPath = LuaFramework.Util.DataPath + LuaFramework.Util.GetManifestName() + "/";
		// Must be above zero, otherwise AddAssetBundleToLoad never dequeues a task.
		this._maxLoadNum = maxLoadNum;
		_nowLoadNum = 0;
		// Runs asynchronously, so callers must wait for onAssetBundleMgrInit(true) before
		// requesting assets.
		StartCoroutine(LoadManifest());
	}

	/// <summary>
	/// 加载依赖文件清单
	/// </summary>
	/// <returns></returns>
	IEnumerator LoadManifest()
	{
		// The manifest bundle is the file named after the manifest inside that same directory,
		// e.g. DataPath/<name>/<name>.
		string manifestNamePath =  "file://" + _assetbundleLocalPath + LuaFramework.Util.GetManifestName();

		WWW www = new WWW(manifestNamePath);
		yield return www;

		// On failure the manifest stays null and subscribers receive false.
		if (www.error != null)
		{
			Debug.LogError(www.error);
			if (onAssetBundleMgrInit!=null)
			{
				onAssetBundleMgrInit(false);
			}
			yield break;
		}

		AssetBundle ab = www.assetBundle;                                       //获取AssetBundle
		_assetBundleManifest = (AssetBundleManifest)ab.LoadAsset("AssetBundleManifest");    //加载AssetBundleManifest文件

		// The loaded manifest object survives Unload(false); passing true would destroy it as
		// well.
		ab.Unload(false);                                                       //释放AssetBundle

		Debug.Log("<color=#20F856>AssetBundleMgr初始化完毕</color>");
		if (onAssetBundleMgrInit != null)
		{
			onAssetBundleMgrInit(true);
		}
	}

	/// <summary>
	/// 请求加载资源
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <param name="assetName"></param>
	/// <param name="action"></param>
	/// <param name="onAssetPartLoad"></param>
	public AssetBundleLoadTask RequestLoadAsset(string assetBundleName, string assetName, System.Type systemTypeInstance, 
					AssetBundleTaskPriority assetBundleTaskPriority, System.Action<Object> action,
					System.Action<string> onAssetPartLoad = null)
	{
		AssetBundleLoadTask assetBundleLoadTask = new AssetBundleLoadTask();

		// Lists direct and indirect dependencies, and only bundles not yet in _dependentABDic
		// become parts; e.g. dependencies {a, b, c} with b loaded give parts a and c.
		string[] temp = _assetBundleManifest.GetAllDependencies(assetBundleName);

		for (int i = 0; i < temp.Length; i++)
		{
			if (_dependentABDic.ContainsKey(temp[i])) { continue; }
			AssetBundleLoadPart assetBundleLoadPart = new AssetBundleLoadPart();
			assetBundleLoadPart._assetBundleName = temp[i];
			assetBundleLoadTask.AddAssetBundleLoadPart(assetBundleLoadPart);
		}

		assetBundleLoadTask._assetBundleName = assetBundleName;
		assetBundleLoadTask._assetName = assetName;
		// The task starts with one callback; more are added only when a duplicate request is
		// merged into it while it loads.
		assetBundleLoadTask._actionList.Add(action);
		assetBundleLoadTask._onAssetPartLoad = onAssetPartLoad;
		assetBundleLoadTask._systemTypeInstance = systemTypeInstance;
		assetBundleLoadTask._assetBundleTaskPriority = assetBundleTaskPriority;

		// Queuing also tries to start work at once, so the returned task may already be running,
		// or already finished if its bundle was loaded.
		AddAssetBundleLoadTaskToQueue(assetBundleLoadTask, assetBundleTaskPriority);

		return assetBundleLoadTask;
	}

	/// <summary>
	/// 向相应的队列中添加任务
	/// </summary>
	/// <param name="assetBundleLoadTask"></param>
	/// <param name="assetBundleTaskPriority"></param>
	public void AddAssetBundleLoadTaskToQueue(AssetBundleLoadTask assetBundleLoadTask, AssetBundleTaskPriority assetBundleTaskPriority)
	{
		switch (assetBundleTaskPriority)
		{
			case AssetBundleTaskPriority.High:
				_queueHighPriorityWaitLoad.Enqueue(assetBundleLoadTask);
				break;
			case AssetBundleTaskPriority.Low:
				_queueLowPriorityWaitLoad.Enqueue(assetBundleLoadTask);
				break;
		}
		AddAssetBundleToLoad();
	}

	/// <summary>
	/// 启动异步加载器排队加载
	/// </summary>
	public void AddAssetBundleToLoad()
	{
		// Fills free slots one task at a time; e.g. with max 3, 1 running and 5 high tasks
		// waiting, two are dequeued and 3 stay queued. LoadAssetBundle may release a slot and
		// re-enter this method before returning, and the break stops the loop once both queues are
		// empty.
		while (_nowLoadNum < _maxLoadNum)
		{
			//优先从高优先级的任务列表中获取加载任务
			if (_queueHighPriorityWaitLoad.Count > 0)
			{
				// The slot is taken before loading because LoadAssetBundle may finish
				// synchronously and hand it back.
				_nowLoadNum++;
				LoadAssetBundle(_queueHighPriorityWaitLoad.Dequeue());
			}
			else if (_queueLowPriorityWaitLoad.Count > 0)
			{
				_nowLoadNum++;
				LoadAssetBundle(_queueLowPriorityWaitLoad.Dequeue());
			}

			if (_queueLowPriorityWaitLoad.Count == 0 && _queueHighPriorityWaitLoad.Count == 0)
			{
				break;
			}
		}
	}

	/// <summary>
	/// Handles a dequeued task in one of three ways, depending on whether its bundle is already
	/// loaded, already being read by another task, or neither.
	/// </summary>
	private void LoadAssetBundle(AssetBundleLoadTask assetBundleLoadTask)
	{
		UnityEngine.Object uo = null;
		//如果这个当前请求的资源包已经存在在已加载的字典里
		if (_dependentABDic.ContainsKey(assetBundleLoadTask._assetBundleName))
		{
			// Loads by name and type when a type was given, otherwise by name only.
			if(assetBundleLoadTask._systemTypeInstance != null)
			{
				uo = _dependentABDic[assetBundleLoadTask._assetBundleName].LoadAsset(assetBundleLoadTask._assetName, assetBundleLoadTask._systemTypeInstance);
			}
			else
			{
				uo = _dependentABDic[assetBundleLoadTask._assetBundleName].LoadAsset(assetBundleLoadTask._assetName);
			}
			
			// Callbacks run synchronously here, still inside the requester's RequestLoadAsset
			// call.
			for (int j = 0; j < assetBundleLoadTask._actionList.Count; j++)
			{
				assetBundleLoadTask._actionList[j](uo);
			}

			// No coroutine was started, so the slot is released at once and the next waiting task
			// is pulled.
			_nowLoadNum -= 1;
			AddAssetBundleToLoad();
		}
		else if (_nowLoadTaskDic.ContainsKey(assetBundleLoadTask._assetBundleName))
		{
			//当前资源包已经在加载中,只需要保存委托
			_nowLoadTaskDic[assetBundleLoadTask._assetBundleName]._actionList.Add(assetBundleLoadTask._actionList[0]);
			// Only the first callback is carried over, which is the one a task from
			// RequestLoadAsset holds; the merged task is then dropped and its slot released.
			_nowLoadNum -= 1;
			AddAssetBundleToLoad();
		}
		else
		{
			// Registered before the coroutine starts, so requests for the same bundle arriving
			// meanwhile join this task.
			_nowLoadTaskDic.Add(assetBundleLoadTask._assetBundleName, assetBundleLoadTask);
			StartCoroutine(DoingAssetBundleTask(assetBundleLoadTask));
		}
	}

	/// <summary>
	/// 加载目标AB包依赖的AB包
	/// 加载目标AB包
	/// </summary>
	/// <param name="assetBundleLoadTask"></param>
	/// <returns></returns>
	IEnumerator DoingAssetBundleTask(AssetBundleLoadTask assetBundleLoadTask)
	{
		Object targetObj = null;
		bool loadSuccess = true;

		assetBundleLoadTask._startLoadTime = _timer;

		//获取包含的依赖资源包的关系
		List<AssetBundleLoadPart> listAssetBundleLoadPart = new List<AssetBundleLoadPart>(assetBundleLoadTask._dicAssetBundleLoadPart.Values);

		//异步加载所依赖的包，然后把他们保存起来
		for (int i = 0; i < listAssetBundleLoadPart.Count; i++)
		{
			// Parts were chosen at request time, so a dependency loaded since then by another task
			// is skipped here.
			if (_dependentABDic.ContainsKey(listAssetBundleLoadPart[i]._assetBundleName))
			{
				//已经加载了不用再次加载
				continue;
			}
			listAssetBundleLoadPart[i]._startLoadTime = _timer;
			// Dependencies are read one after another, each waiting for the previous one.
			WWW www = new WWW("file://" + _assetbundleLocalPath + listAssetBundleLoadPart[i]._assetBundleName);
			yield return www;

			// A missing dependency aborts the whole task: it is unregistered, its slot is freed
			// and its callbacks are not called.
			if (www.error != null)
			{
				AssetBundleFileLost(www.error, www.url);
				_nowLoadTaskDic.Remove(assetBundleLoadTask._assetBundleName);
				_nowLoadNum -= 1;
				AddAssetBundleToLoad();
				loadSuccess = false;
				break;
			}

			//保存资源
			if (!_dependentABDic.ContainsKey(listAssetBundleLoadPart[i]._assetBundleName))
			{
				// The key is re-checked after the yield because another coroutine may have stored
				// this bundle during the wait.
				AssetBundle ab1 = www.assetBundle;
				_dependentABDic[listAssetBundleLoadPart[i]._assetBundleName] = ab1;
			}
		}

		//加载完依赖开始加载目标包
		if (loadSuccess)
		{
			// The target bundle is read last, once all of its dependencies are in memory.
			WWW www = new WWW("file://" + _assetbundleLocalPath + assetBundleLoadTask._assetBundleName);
			yield return www;

			if (www.error != null)
			{
				AssetBundleFileLost(www.error, www.url);
				_nowLoadTaskDic.Remove(assetBundleLoadTask._assetBundleName);
				_nowLoadNum -= 1;
				AddAssetBundleToLoad();
				yield break;
			}

			// Unlike dependencies, the target bundle is not cached in _dependentABDic and is
			// unloaded once its asset is taken.
			AssetBundle ab = www.assetBundle;
			//如果目标资源包存在，就加载目标资源，然后把资源包卸载
			if(assetBundleLoadTask._systemTypeInstance != null)
			{
				targetObj = ab.LoadAsset(assetBundleLoadTask._assetName, assetBundleLoadTask._systemTypeInstance);
			}
			else
			{
				targetObj = ab.LoadAsset(assetBundleLoadTask._assetName);
			}
			assetBundleLoadTask._finishLoadTime = _timer;

			// Unregistered before callbacks run, so a request made from inside a callback starts a
			// new load instead of joining this finished task.
			_nowLoadTaskDic.Remove(assetBundleLoadTask._assetBundleName);

			//委托分发
			for (int i = 0; i < assetBundleLoadTask._actionList.Count; i++)
			{
				assetBundleLoadTask._actionList[i](targetObj);
			}

			// Unload(false) releases the bundle data but keeps the asset that was just handed out.
			ab.Unload(false);
			_nowLoadNum -= 1;
			AddAssetBundleToLoad();
		}
	}

	void AssetBundleFileLost(string errorMessage, string url)
	{
		Debug.LogError("资源读取失败，AB包丢失 " + errorMessage + ": " + url);
	}

	/// <summary>
	/// 请求加载场景
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <param name="sceneName"></param>
	/// <param name="afterFinAction"></param>
	public void RequestLoadScene(string assetBundleName, string sceneName, System.Action afterFinAction)
	{
		// Full progress value on the 0 to 100 scale used by onSceneLoadOutput.
		float sceneLoadProgress = 100f;
		// Counters captured by the lambdas below. The needed count is filled in after RequestScene
		// returns, which works because part callbacks fire only after a yield.
		float needLoadAssetBundleAssetNum = 0f;
		float hasLoadAssetBundleAssetNum = 0f;
		var assetBundleLoadTask = RequestScene(assetBundleName, sceneName,
			(Object obj) =>
			{
				if (onSceneLoadOutput != null)
				{
					onSceneLoadOutput(sceneName + "场景加载完毕", sceneLoadProgress);
				}
				afterFinAction();
			}, (string str) =>
			{
				hasLoadAssetBundleAssetNum += 1;
				if (onSceneLoadOutput != null)
				{
					// E.g. 3 missing dependencies give a needed count of 4, so after the second
					// part the reported progress is 100 * 2 / 4 = 50.
					onSceneLoadOutput(str + "加载完毕", sceneLoadProgress * (hasLoadAssetBundleAssetNum / needLoadAssetBundleAssetNum));
				}
			});
		// One more than the number of missing dependencies, counting the scene bundle itself.
		needLoadAssetBundleAssetNum += (assetBundleLoadTask._dicAssetBundleLoadPart.Keys.Count + 1);
		DoingAssetSceneLoad(assetBundleLoadTask);
	}

	/// <summary>
	/// 请求加载一个场景中的资源包 会顺便加载一个场景
	/// </summary>
	/// <param name="assetBundleName"></param>
	/// <param name="sceneName"></param>
	/// <param name="action"></param>
	/// <param name="onAssetPartLoad"></param>
	private AssetBundleLoadTask RequestScene(string assetBundleName, string sceneName,
			System.Action<Object> action,
			System.Action<string> onAssetPartLoad = null)
	{
		AssetBundleLoadTask assetBundleLoadTask = new AssetBundleLoadTask();

		assetBundleLoadTask._requestTime = _timer;
		assetBundleLoadTask._assetBundleName = assetBundleName;
		assetBundleLoadTask._assetName = sceneName;
		assetBundleLoadTask._actionList.Add(action);
		assetBundleLoadTask._onAssetPartLoad = onAssetPartLoad;
		assetBundleLoadTask._assetBundleTaskPriority = AssetBundleTaskPriority.High;

		// Same dependency selection as RequestLoadAsset: only bundles not yet loaded become parts.
		string[] temp = _assetBundleManifest.GetAllDependencies(assetBundleName);

		for (int i = 0; i < temp.Length; ++i)
		{
			if (_dependentABDic.ContainsKey(temp[i])) { continue; }
			AssetBundleLoadPart assetBundleLoadPart = new AssetBundleLoadPart();
			assetBundleLoadPart._assetBundleName = temp[i];
			assetBundleLoadTask.AddAssetBundleLoadPart(assetBundleLoadPart);
		}

		// Started directly, so scene loads bypass the priority queues and do not count toward
		// _nowLoadNum.
		StartCoroutine(DoingAssetSceneLoad(assetBundleLoadTask));
		return assetBundleLoadTask;
	}

	/// <summary>
	/// 加载目标AB包依赖的AB包
	/// 加载目标AB包
	/// </summary>
	/// <param name="assetBundleLoadTask"></param>
	/// <returns></returns>
	IEnumerator DoingAssetSceneLoad(AssetBundleLoadTask assetBundleLoadTask)
	{
		//如果目标AB包已经存在，就直接加载场景
		if (_dependentABDic.ContainsKey(assetBundleLoadTask._assetBundleName))
		{
			assetBundleLoadTask._startLoadTime = _timer;
			// The scene's bundle is already held in _dependentABDic, which lets the scene load by
			// name.
			m_asyncSceneLoad = SceneManager.LoadSceneAsync(assetBundleLoadTask._assetName);
			yield return m_asyncSceneLoad;

			assetBundleLoadTask._finishLoadTime = _timer;
			foreach (System.Action<Object> action in assetBundleLoadTask._actionList)
			{
				// Scene callbacks receive null because there is no asset to hand over.
				action(null);
			}

			yield break;
		}

		bool loadSuccess = true;
		assetBundleLoadTask._startLoadTime = _timer;
		//获取包含的依赖资源包的关系
		List<AssetBundleLoadPart> listAssetBundleLoadPart = new List<AssetBundleLoadPart>(assetBundleLoadTask._dicAssetBundleLoadPart.Values);

		//加载目标AB包所依赖的AB包
		for (int i = 0; i < listAssetBundleLoadPart.Count; i++)
		{
			if (_dependentABDic.ContainsKey(listAssetBundleLoadPart[i]._assetBundleName))
			{
				//已经加载了不用再次加载
				continue;
			}

			listAssetBundleLoadPart[i]._startLoadTime = _timer;
			WWW www = new WWW("file://" + _assetbundleLocalPath + listAssetBundleLoadPart[i]._assetBundleName);
			yield return www;

			// When a dependency fails, the scene is not loaded and no callback runs.
			if (www.error != null)
			{
				AssetBundleFileLost(www.error, www.url);
				loadSuccess = false;
				break;
			}

			AssetBundle ab1 = www.assetBundle;
			// Setting finishLoadTime fires the part callback, which RequestLoadScene uses to
			// advance progress.
			listAssetBundleLoadPart[i].finishLoadTime = _timer;
			//保存资源
			_dependentABDic[listAssetBundleLoadPart[i]._assetBundleName] = ab1;
		}

		//加载完依赖开始加载目标包
		if (loadSuccess)
		{
			WWW www = new WWW("file://" + _assetbundleLocalPath + assetBundleLoadTask._assetBundleName);
			yield return www;

			if (www.error != null)
			{
				AssetBundleFileLost(www.error, www.url);
				yield break;
			}

			// The scene bundle stays loaded and is stored below, so a later request for it takes
			// the short path at the top.
			AssetBundle ab = www.assetBundle;
			//加载目标资源包的资源
			m_asyncSceneLoad = SceneManager.LoadSceneAsync(assetBundleLoadTask._assetName);
			yield return m_asyncSceneLoad;
			assetBundleLoadTask._finishLoadTime = _timer;

			//委托分发
			foreach (System.Action<Object> action in assetBundleLoadTask._actionList)
			{
				action(null);
			}

			_dependentABDic.Add(assetBundleLoadTask._assetBundleName, ab);
		}
	}

	/// <summary>
	/// Loads a scene built into the player without any bundle and reports it at full progress.
	/// </summary>
	private IEnumerator loadLocalScene(string sceneName, System.Action action)
	{
		m_asyncSceneLoad = SceneManager.LoadSceneAsync(sceneName);
		yield return m_asyncSceneLoad;
		if (onSceneLoadOutput != null)
		{
			onSceneLoadOutput(sceneName + "场景加载完毕", 100);
		}
		action();
	}
}
