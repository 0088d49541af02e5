/*
 * Base for components that exist once. CreateInstance adopts a component of type T already in the
 * scene, or creates a new GameObject for one. Instance throws until CreateInstance has run.
 */
using UnityEngine;

/// <summary>
/// 组件单件基类
/// </summary>
public abstract class MonoBehaviourSingleton<T> : MonoBehaviour, IMonoBehaviourSingleton where T : MonoBehaviourSingleton<T>
{
	protected static T m_instance;
	public static T Instance
	{
		get
		{
			if (null == m_instance)
			{
				throw new System.NullReferenceException("Use " + typeof(T).FullName + ".CreateInstance must create.");
			}
			return m_instance;
		}
	}

	public static void CreateInstance(bool dontDestroyOnLoad, Transform root = null)
	{
		m_instance = GameObject.FindObjectOfType(typeof(T)) as T;
		if (null == m_instance)
		{
			GameObject obj = new GameObject(typeof(T).FullName);
			m_instance = obj.AddComponent<T>();
			// The parent is set only on a newly created object.
			if (root) obj.transform.parent = root;
		}
		if (dontDestroyOnLoad)
		{
			GameObject.DontDestroyOnLoad(m_instance.gameObject);
		}
	}

	public void DestroyInstance()
	{
		if (null != m_instance)
		{
			GameObject.Destroy(m_instance.gameObject);
		}
		// Cleared even when no instance existed, so Instance throws again until CreateInstance
		// runs.
		m_instance = null;
	}

	protected MonoBehaviourSingleton() { }
}
