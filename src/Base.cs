using UnityEngine;

/// <summary>
/// 框架组件基类：Manager和View都从它派生。
/// </summary>
public class Base : MonoBehaviour
{
    public Base() { }
}
