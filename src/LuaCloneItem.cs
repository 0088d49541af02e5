/*
 * A MonoBehaviour component that stores one integer, m_index, on its GameObject.
 */
using UnityEngine;


public class LuaCloneItem : MonoBehaviour {
	public int m_index;
}
