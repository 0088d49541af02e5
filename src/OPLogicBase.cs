/*
 * Wraps one UI GameObject for Lua and finds descendants by name with a depth-first search. Each
 * name it finds is cached in a dictionary, so later lookups skip the search. The typed getters
 * return the NGUI label, sprite or texture on the found object, or null. Destroy empties the
 * cache, and SetPanelRoot changes the root but keeps it.
 */
using System.Collections.Generic;
using UnityEngine;


public class OPLogicBase
{
	public GameObject m_gameObj;

	/// <summary>
	/// Cache from name to found GameObject. Entries are never removed except by Destroy, so an
	/// object looked up once stays cached under its name.
	/// </summary>
	private Dictionary<string, GameObject> _objDic = new Dictionary<string, GameObject>();

	public OPLogicBase()
	{
	}

	//index时候用，因为一个lua文件同一个gameobject有多个OPLogicBase.
	public OPLogicBase(string name)
	{
		m_gameObj = GetPanelRoot(name);
	}

	public void SetPanelRoot(GameObject objRoot)
	{
		m_gameObj = objRoot;
	}

	private void _OnCheckInit(string name, GameObject obj)
	{
		if (_objDic.ContainsKey(name))
		{
			// A name is cached only after a lookup misses, so this branch runs only if the cache
			// gained the name between those steps; the first entry is kept.
			Debug.LogError("[OPLogicBase:] : the same uigameobject named == " + name);
			return;
		}

		_objDic.Add(name, obj);
	}

	public GameObject OnGetGameObjectByDic(string name)
	{
		if (_objDic.ContainsKey(name))
		{
			return _objDic[name];
		}
		return null;
	}

	/// <summary>
	/// Checks the cache first, then searches under m_gameObj. Only hits are cached, so a missing
	/// name is searched again on every call.
	/// </summary>
	public GameObject GetGameObject(string childName)
	{
		GameObject go = OnGetGameObjectByDic(childName);
		if (go != null)
		{
			return go;
		}


		//查找go
		go = GetGameObject(this.m_gameObj, childName);
		if ( go != null )
		{
			_OnCheckInit(childName, go);
		}
		return go;
	}


	/// <summary>
	/// Pre-order depth-first search that checks the object itself before its children. With
	/// siblings A and B that each hold a "Btn" child, this returns A's "Btn".
	/// </summary>
	public static GameObject GetGameObject(GameObject obj, string childName)
	{
		if (obj == null)
		{
			return null;
		}

		//obj与childName相同.
		if (obj.name == childName)
		{
			return obj;
		}

		for (int i = 0; i < obj.transform.childCount; i++)
		{
			Transform child = obj.transform.GetChild(i);
			GameObject go = GetGameObject(child.gameObject, childName);
			if (go != null)
			{
				return go;
			}
		}

		return null;
	}


	/// <summary>
	/// Searches the whole hierarchy under the "UI Root" object by name and returns null when that
	/// object does not exist.
	/// </summary>
	public static GameObject GetPanelRoot(string name)
	{
		GameObject uiRoot = GameObject.Find("UI Root");
		if (uiRoot != null)
		{
			GameObject go = GetGameObject(uiRoot, name);
			return go;
		}
		return null;
	}

	public UILabel GetUILabel(string name)
	{
		GameObject go = GetGameObject(name);
		if (go != null)
		{
			UILabel label = go.GetComponent<UILabel>();
			if (label != null)
			{
				return label;
			}
		}
		return null;
	}

	public UISprite GetUISprite(string name)
	{
		GameObject go = GetGameObject(name);
		if (go != null)
		{
			UISprite sprite = go.GetComponent<UISprite>();
			if (sprite != null)
			{
				return sprite;
			}
		}
		return null;
	}

	public UITexture GetUITexture(string childname)
	{
		GameObject go = GetGameObject(childname);
		if (go != null)
		{
			UITexture texture = go.GetComponent<UITexture>();
			if (texture != null)
			{
				return texture;
			}
		}
		return null;
	}

	public void OnChangeUITexture(string strIcon, UITexture icon)
	{

	}

	/// <summary>
	/// Only clears the cache; m_gameObj and the scene objects are left as they are.
	/// </summary>
	public void Destroy()
	{
		_objDic.Clear();
	}

	public string GetPlayerAddr(uint location)
	{
		return string.Empty;
	}




}
