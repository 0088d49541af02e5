using UnityEngine;
using LuaInterface;

/// <summary>
/// 管理器。
/// </summary>
public class Manager : Base, IManager
{
    /// <summary>
    /// Shared base for framework managers; Start and Update add no behaviour.
    /// </summary>
    public Manager() : base() { }
    
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
