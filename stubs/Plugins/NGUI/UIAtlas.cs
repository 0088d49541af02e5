// Stand-in for NGUI's UIAtlas: the sprite atlas component of an atlas prefab.
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
}
