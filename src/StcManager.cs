using UnityEngine;
using System.IO;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using zlib;
using System.Security.Cryptography;
using LuaFramework;

/// <summary>
/// 静态数据管理器
/// </summary>
public class StcManager : Singleton<StcManager> {
	/// <summary>
	/// 静态数据集合
	/// </summary>
	private Dictionary<string, Dictionary<object, StcVoBase>> _stcData;

    private static Dictionary<string, Dictionary<object, string>> _stcDataLua;
	
	public StcManager() {
		_stcData = new Dictionary<string, Dictionary<object, StcVoBase>>();

        _stcDataLua = new Dictionary<string, Dictionary<object, string>>();
	}

    private static char[] sp1 = { '\n' };
    private static char[] sp2 = { '^' };

    public void Clear()
    {
        _stcData.Clear();
        _stcDataLua.Clear();
    }

    public void ClearStc(string stcName)
    {
        _stcData.Remove(stcName);
        _stcDataLua.Remove(stcName);
    }

    public void LoadStc()
    {
        TextAsset tt = 
#if DORTEVIO
            Resources.Load("static_gzip") as TextAsset;
#else
            Resources.Load("static") as TextAsset;
#endif

        byte[] newByt = deCompressBytes(tt.bytes);
        
        int count = 0;

        try
        {
            ByteBuffer buffer = new ByteBuffer(newByt);
            try
            {
                {
                    int length = buffer.GetReadLength();

                    while (true)
                    {
                        //stc name
                        int nameLen = buffer.ReadIntByByte();
                        //stc data
                        int dataLen = buffer.ReadIntByByte();

                        #region 校验
                        length = length - 4 - 4 - nameLen - dataLen;
                        if (length < 0)
                        {
                            Debug.LogError("[StaticData] load Err: out of range!!!! ");
                            break;
                        }
                        #endregion

                        string stcName = buffer.ReadStringByLength(nameLen);
                        string stcData = buffer.ReadStringByLength(dataLen);

                        List<string[]> arr = parseData(stcData);

                        addItemArr(stcName.Replace(".stc", string.Empty), arr);

                        count++;
                    }
                }
            }
            catch (EndOfStreamException)
            {
                Debug.Log("[StaticData] All loaded! " + count + " tables.");
            }
            finally
            {
                buffer.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogError("[StaticData]Error when loading the " + count + " table. " + e.ToString());
        }
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="arr"></param>
    public void addItemArr(string stcName, List<string[]> arr)
    {
        string className = "Stc" + StringUtil.UnderLineToCamelCase(stcName.Replace("static_", string.Empty), true) + "Vo";
        Type voType = Type.GetType(className);
        StcVoBase vo = Activator.CreateInstance(voType) as StcVoBase;
        string primaryKey = voType.GetField("PRIMARY_KEY").GetValue(vo) as string;
        Debug.Log(DateTime.Now.Second);
        for (int i = 0; i < arr.Count; i++)
        {
            string[] strs = arr[i];
            if(strs == null || string.IsNullOrEmpty(strs[0]))
                continue;
            addItem(stcName, voType, primaryKey, strs);
        }
        Debug.Log(DateTime.Now.Second);
        
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="data"></param>
    private void addItem(string stcName, Type voType, string primaryKeyName, string[] data) {
		Dictionary<object, StcVoBase> table = GetTable(stcName);

        Dictionary<object, string> tb = LuaGetTable(stcName);

		StcVoBase vo = Activator.CreateInstance(voType) as StcVoBase;
		if(vo != null) {			

            vo.Parse(data);

			object primaryKey = voType.GetField(primaryKeyName).GetValue(vo);

			table.Add(primaryKey, vo);

            tb.Add(data[0], String.Join(",", data));
		}
    }

    public static string LuaGetVo(string stcName, int primaryKey)
    {
        Dictionary<object, string> tb = LuaGetTable(stcName);
        if (tb != null && tb.Count > 0)
        {
            return tb[primaryKey.ToString()];
        }

        return null;
    }

    public static Dictionary<object, string> LuaGetTable(string stcName)
    {
        if (!_stcDataLua.ContainsKey(stcName))
        {
            _stcDataLua[stcName] = new Dictionary<object, string>();
        }
        return _stcDataLua[stcName];
    }

	/// <summary>
	/// 根据静态数据名字取得静态数据所有VO
	/// </summary>
	/// <param name="stcName"></param>
	/// <returns></returns>
	public Dictionary<object, StcVoBase> GetTable(string stcName) {
		if(!_stcData.ContainsKey(stcName)) {
			_stcData[stcName] = new Dictionary<object, StcVoBase>();
		}
		return _stcData[stcName];
	}

	/// <summary>
	/// 取得静态数据
	/// </summary>
	/// <param name="stcName">静态数据名字</param>
	/// <param name="primaryKey">静态数据主键</param>
	/// <returns></returns>
	public StcVoBase GetVo(string stcName, object primaryKey) {

		Dictionary<object, StcVoBase> table = GetTable(stcName);

		if(table != null && table.Count > 0)  {

			return table[primaryKey];
		}

		return null;
	}

	/// <summary>
	/// 解压数据
	/// </summary>
	/// <param name="sourceByte">压缩后的数据</param>
	/// <returns></returns>
    private static byte[] deCompressBytes(byte[] sourceByte)
    {
        MemoryStream sourceStream = new MemoryStream(sourceByte);
        MemoryStream newStream = deCompressStream(sourceStream);
        Byte[] newByt = new Byte[newStream.Length];
        try
        {
            newStream.Position = 0;
            newStream.Read(newByt, 0, newByt.Length);
        }
        finally
        {
            sourceStream.Close();
            newStream.Close();
        }
        return newByt;
    }
 
    private static MemoryStream deCompressStream(Stream sourceStream)
    {
        MemoryStream newStream = new MemoryStream();
        ZOutputStream zlibStream = new ZOutputStream(newStream);
        try
        {
            CopyStream(sourceStream, zlibStream);
        }
        finally
        {
        }
        return newStream;
    }

    public static void CopyStream(System.IO.Stream input, System.IO.Stream output)
    {
        byte[] buffer = new byte[256];
        int len;
        while ((len = input.Read(buffer, 0, 256)) > 0)
        {
            output.Write(buffer, 0, len);
        }
        output.Flush();
    }

    private List<string[]> parseData(string stcData)
    {
        List<string[]> arr = new List<string[]>();
        string[] rows = stcData.Split(sp1);
        foreach (var item in rows)
        {
            arr.Add(item.Split(sp2));
        }
        return arr;
    }
}
