/*
 * Fetches resource zip files and unpacks them into the directory the asset bundle manager reads
 * from, one file at a time in list order. _nowDownloadTaskIndex points at the current entry. Each
 * completion advances it and calls ReleaseZip, which unpacks the file and then continues with the
 * next entry, until the index passes the end of the list and ResUpdateFin is raised. In normal
 * mode files come over HTTP through DownloadTask objects; in debug mode they are copied from the
 * app content path. State changes go out through onDownloadMgrInfoOut, which is invoked without a
 * null check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Net;
using System.IO;

/// <summary>
/// 管理资源zip包的下载与解压
/// </summary>
public class AEDownloadMgr : MonoBehaviourSingleton<AEDownloadMgr>
{
	public delegate void DownloadMgrInfoOut(ZipTaskStateType zipTaskState, string info);

	public event DownloadMgrInfoOut onDownloadMgrInfoOut;

	/// <summary>
	/// Position in whichever name list is active; both modes use this same index.
	/// </summary>
	public int _nowDownloadTaskIndex;

	public Dictionary<string, DownloadTask> _downloadTaskDic = new Dictionary<string, DownloadTask>();

	/// <summary>
	/// Names of zip files to copy from the content path in debug mode, in order; duplicates are
	/// refused.
	/// </summary>
	public List<string> _needDownloadTaskNameInDebugModeList = new List<string>();

	/// <summary>
	/// Names in download order; each one maps to a DownloadTask in _downloadTaskDic.
	/// </summary>
	public List<string> _needDownloadTaskNameList = new List<string>();

	/// <summary>
	/// Suffix of a partially downloaded file; DownloadTask renames it to the real suffix once the
	/// file is complete.
	/// </summary>
	public const string _tempSuffix = ".temp";

	// Use this for initialization
	void Awake()
	{
		// Raises the per-host limit on concurrent HttpWebRequest connections.
		ServicePointManager.DefaultConnectionLimit = 512;
	}

	/// <summary>
	/// 如果文件不存在，创建下载任务
	/// </summary>
	public bool CreateDownloadTask(string downloadURL, string downloadPath, string fileName, string fileSuffix, long fileWholeLength)
	{
		// A file name already registered is refused, so each name is queued at most once.
		if (_downloadTaskDic.ContainsKey(fileName))
		{
			return false;
		}

		//创建下载文件
		DownloadTask downloadTask = new DownloadTask(downloadURL, downloadPath, fileName, fileSuffix, fileWholeLength);
		_downloadTaskDic.Add(fileName, downloadTask);
		_needDownloadTaskNameList.Add(fileName);
		return true;
	}

	/// <summary>
	/// debug模式下不创建下载任务
	/// </summary>
	public bool CreateDownLoadTaskInDebugMode(string name)
	{
		if (_needDownloadTaskNameInDebugModeList.Contains(name))
		{
			return false;
		}
		_needDownloadTaskNameInDebugModeList.Add(name);
		return true;
	}

	/// <summary>
	/// 开始下载资源
	/// </summary>
	public void DoDownloadInDebugMode()
	{
		if (_nowDownloadTaskIndex < _needDownloadTaskNameInDebugModeList.Count)
		{
			StartCoroutine(DownloadZipInDebugMode());
		}
		else
		{
			onDownloadMgrInfoOut(ZipTaskStateType.ResUpdateFin, string.Empty);
			Debug.Log("<color=#20F856>ZIP包已经全部解压完毕</color>");
		}
	}

	/// <summary>
	/// 在游戏中用此方法将zip包拷贝到读写区，然后再解压
	/// </summary>
	/// <returns></returns>
	IEnumerator DownloadZipInDebugMode()
	{
		onDownloadMgrInfoOut(ZipTaskStateType.StartDownload, _needDownloadTaskNameInDebugModeList[_nowDownloadTaskIndex]);

		WWW www = new WWW(LuaFramework.Util.AppContentPath() + _needDownloadTaskNameInDebugModeList[_nowDownloadTaskIndex]);
		yield return www;

		// When the zip is missing the chain stops here: the index is not advanced and no finish
		// event is raised.
		if (www.error != null)
		{
			Debug.Log("<color=#FF6100>未找到zip包</color>");
			yield break;
		}

		if (!Directory.Exists(LuaFramework.Util.DataPath))
		{
			Directory.CreateDirectory(LuaFramework.Util.DataPath);
		}

		// Written under DataPath, where ReleaseZip looks for the archive.
		File.WriteAllBytes(LuaFramework.Util.DataPath + _needDownloadTaskNameInDebugModeList[_nowDownloadTaskIndex], www.bytes);
		OnResDownloadOKInDebugMode(_needDownloadTaskNameInDebugModeList[_nowDownloadTaskIndex]);
	}

	/// <summary>
	/// 特殊原因暂停下载资源
	/// </summary>
	public void PauseDownload()
	{
		if (_nowDownloadTaskIndex < _needDownloadTaskNameList.Count)
		{
			// Stop only clears the task's flag; its thread ends after the read in progress.
			_downloadTaskDic[_needDownloadTaskNameList[_nowDownloadTaskIndex]].Stop();
		}
	}

	/// <summary>
	/// 如果没有下载任务时重启下载
	/// </summary>
	public void ReStartDownload()
	{
		if (_nowDownloadTaskIndex < _needDownloadTaskNameList.Count)
		{
			// Restarts only when the current task is not running, so a second thread is not
			// started for a live download.
			if (!_downloadTaskDic[_needDownloadTaskNameList[_nowDownloadTaskIndex]].IsDownloading)
			{
				DoDownload();
			}
		}
	}

	/// <summary>
	/// 资源下载完成
	/// </summary>
	/// <param name="fileName"></param>
	public void OnResDownloadOKInDebugMode(string fileName)
	{
		// Advanced before unpacking because ReleaseZip goes straight on to the next entry.
		_nowDownloadTaskIndex++;
		ReleaseZip(fileName, true);
	}

	/// <summary>
	/// 解压文件
	/// </summary>
	/// <param name="zipName"></param>
	public void ReleaseZip(string zipName, bool debugMode)
	{
		onDownloadMgrInfoOut(ZipTaskStateType.StartRelease, zipName);
		// Files that do not end in .zip are not unpacked, but the chain still continues.
		if (zipName.EndsWith(".zip"))
		{
			if (!Directory.Exists(LuaFramework.Util.DataPath + LuaFramework.Util.GetManifestName()))
			{
				Directory.CreateDirectory(LuaFramework.Util.DataPath + LuaFramework.Util.GetManifestName());
			}

			string releaseRoot = Path.GetFullPath(LuaFramework.Util.DataPath + "/" + LuaFramework.Util.GetManifestName());
			// The trailing separator makes the prefix test below match only paths inside the
			// folder, not a sibling such as <name>2.
			releaseRoot = releaseRoot.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;

			using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(LuaFramework.Util.DataPath + zipName)))
			{
				ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry;

				while ((zipEntry = zip.GetNextEntry()) != null)
				{
					// Directory entries are skipped; directories are created from the file paths
					// instead.
					if (zipEntry.Name.EndsWith("/"))
					{
						continue;
					}
					string fileFullName = LuaFramework.Util.DataPath + "/" + LuaFramework.Util.GetManifestName() + "/" + zipEntry.Name;
					// Each entry's resolved path must lie under releaseRoot; any entry that does
					// not is logged and skipped.
					if (!Path.GetFullPath(fileFullName).StartsWith(releaseRoot, System.StringComparison.Ordinal))
					{
						Debug.LogError("zip entry outside release path: " + zipEntry.Name);
						continue;
					}
					// Splits on the last forward slash, so the directory part relies on '/'
					// separators.
					string dir = fileFullName.Substring(0, fileFullName.LastIndexOf("/"));
					if (!Directory.Exists(dir))
					{
						Directory.CreateDirectory(dir);
					}

					// Existing files are replaced, so a later archive overwrites files from
					// earlier ones.
					if (File.Exists(fileFullName))
					{
						File.Delete(fileFullName);
					}

					using (FileStream output = File.Create(fileFullName))
					{
						int readCount = 2048;
						byte[] data = new byte[2048];
						while (true)
						{
							// ZipInputStream.Read returns 0 at the end of the current entry, not
							// at the end of the whole archive.
							readCount = zip.Read(data, 0, data.Length);
							if (readCount > 0)
							{
								output.Write(data, 0, readCount);
							}
							else
							{
								break;
							}
						}
					}
				}
			}
			//删掉解压包文件
			if (File.Exists(LuaFramework.Util.DataPath + zipName)) File.Delete(LuaFramework.Util.DataPath + zipName);

			Debug.Log("<color=#20F856>" + zipName + "已经解压完毕</color>");
			Debug.Log("<color=#20F856>解压路径：" + LuaFramework.Util.DataPath + LuaFramework.Util.GetManifestName() + "</color>");
		}

		// Continues with the next entry of the same mode's list.
		if (debugMode)
		{
			DoDownloadInDebugMode();
		}
		else
		{
			DoDownload();
		}
	}

	/// <summary>
	/// 开始下载资源
	/// </summary>
	public void DoDownload()
	{
		if (_nowDownloadTaskIndex < _needDownloadTaskNameList.Count)
		{
			// 当下载下一个文件时发出通知
			onDownloadMgrInfoOut(ZipTaskStateType.StartDownload, _needDownloadTaskNameList[_nowDownloadTaskIndex]);
			// Start reports completion at once when the final file already exists; otherwise it
			// downloads on a worker thread.
			_downloadTaskDic[_needDownloadTaskNameList[_nowDownloadTaskIndex]].Start();
		}
		else
		{
			//资源下载和解压完毕
			onDownloadMgrInfoOut(ZipTaskStateType.ResUpdateFin, string.Empty);

			Debug.Log("<color=#20F856>ZIP包已经全部解压完毕</color>");
		}
	}

	/// <summary>
	/// 资源下载完成
	/// </summary>
	/// <param name="fileName"></param>
	public void OnResDownloadOK(string fileName, string fileSuffix)
	{
		// ReleaseZip opens DataPath plus this name, so the task's download path needs to be
		// DataPath.
		_nowDownloadTaskIndex++;
		ReleaseZip(fileName + fileSuffix, false);
	}
}
