/*
 * Downloads one file over HTTP on a background thread into a .temp file, resuming from that file's
 * size when it already exists. Once the byte count matches the expected length, the file is
 * renamed to its final suffix. Start skips the download and reports completion at once when the
 * final file is already present. The thread and Stop share _isDownload, and clearing it ends the
 * read loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

public class DownloadTask
{
	private string _downloadURL;
	private string _downloadPath;
	private string _fileName;
	private string _fileLongName;
	private string _fileSuffix;

	private Thread _downloadThread;

	private long _fileWholeLength;
	private long _fileDownloadLength;
	private bool _isDownload;

	public DownloadTask(string downloadURL, string downloadPath, string fileName, string fileSuffix, long fileWholeLength)
	{
		_downloadURL = downloadURL;
		_downloadPath = downloadPath;
		_fileName = fileName;
		_fileSuffix = fileSuffix;
		_fileWholeLength = fileWholeLength;
	}

	/// <summary>
	/// 文件总大小
	/// </summary>
	public long FileWholeLength
	{
		get
		{
			return _fileWholeLength;
		}
	}

	/// <summary>
	/// 已经下载的大小
	/// </summary>
	public long FileDownloadLength
	{
		get
		{
			return _fileDownloadLength;
		}
	}

	/// <summary>
	/// 是否正在下载中
	/// </summary>
	public bool IsDownloading
	{
		get
		{
			return _isDownload;
		}
	}

	public string FileName
	{
		get
		{
			return _fileName;
		}
	}

	public string FileSuffix
	{
		get
		{
			return _fileSuffix;
		}
	}

	/// <summary>
	/// 开始下载文件
	/// </summary>
	public void Start()
	{
		if (!Directory.Exists(_downloadPath))
		{
			Directory.CreateDirectory(_downloadPath);
		}

		// Final file path; when it exists, no download is needed.
		_fileLongName = _downloadPath + _fileName + _fileSuffix;

		if (File.Exists(_fileLongName))
		{
			Debug.Log("文件已存在，不需要下载");
			MonoBehaviourSingleton<AEDownloadMgr>.Instance.OnResDownloadOK(_fileName, _fileSuffix);
		}
		else
		{
			// Bytes go to the temporary name, and the file gets its real suffix only after a
			// full-length download.
			_fileLongName = _downloadPath + _fileName + AEDownloadMgr._tempSuffix;
			_isDownload = true;
			_downloadThread = new Thread(DoDownloadFile);
			_downloadThread.Start();
		}
	}

	/// <summary>
	/// 下载文件
	/// </summary>
	private void DoDownloadFile()
	{
		FileStream fs;

		if (File.Exists(_fileLongName))
		{
			fs = File.OpenWrite(_fileLongName);
			_fileDownloadLength = fs.Length;
			// Resumes at the end of the existing data; e.g. a 3000-byte temp file leads to a
			// request for bytes from offset 3000.
			fs.Seek(_fileDownloadLength, SeekOrigin.Current);
		}
		else
		{
			fs = new FileStream(_fileLongName, FileMode.Create);
			_fileDownloadLength = 0;
		}

		try
		{
			var req = (HttpWebRequest)HttpWebRequest.Create(_downloadURL);
			if (_fileDownloadLength > 0)
			{
				// AddRange with a single value requests from that offset to the end; the cast
				// limits resumable offsets to the int range.
				req.AddRange((int)_fileDownloadLength);
			}

			Stream ns = req.GetResponse().GetResponseStream();
			var buffer = new byte[4096];

			int bytesRead = 0;
			bytesRead = ns.Read(buffer, 0, 4096);
			// Stops at end of stream or when Stop clears the flag; bytes already written stay in
			// the temp file for a later resume.
			while (bytesRead > 0 && _isDownload)
			{
				fs.Write(buffer, 0, bytesRead);
				_fileDownloadLength += bytesRead;
				bytesRead = ns.Read(buffer, 0, 4096);
			}
			fs.Close();
			ns.Close();

			// A short or stopped download returns here without renaming, leaving the temp file for
			// a resume.
			if (_fileDownloadLength != _fileWholeLength)
			{
				return;
			}

			string tempFileName = _downloadPath + "/" + _fileName + _fileSuffix;

			if (File.Exists(_fileLongName))
			{
				try
				{
					// The rename to the final name marks the download as complete.
					File.Move(_fileLongName, tempFileName);
					_isDownload = false;
				}
				catch (Exception e)
				{
					Debug.Log(e.ToString());
					throw;
				}
			}
		}
		catch (Exception e)
		{
			fs.Close();
			_isDownload = false;
			Debug.LogError(e.ToString());
		}
	}

	/// <summary>
	/// 停止下载
	/// </summary>
	public void Stop()
	{
		_isDownload = false;
	}
}
