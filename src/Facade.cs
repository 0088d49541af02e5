/*
 * Maps command names to command types, and for each message sent it runs a new instance of the
 * registered type, so commands keep no state between messages. Managers are components on one
 * GameManager object, which is made on first use, and they are stored and found again by the name
 * given to AddManager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 框架门面：命令按名字注册，每条消息新建一个命令执行；管理器作为组件挂在同一个"GameManager"物体上，按名字取回。
/// </summary>
public class Facade
{
    private Dictionary<string, Type> m_commandMap = new Dictionary<string, Type>();
    private Dictionary<string, object> m_managers = new Dictionary<string, object>();
    private GameObject m_gameManager;

    protected Facade()
    {
        // A subclass override runs here, before the subclass constructor body has run.
        InitFramework();
    }

    /// <summary>
    /// 初始化框架，创建Facade时调用一次
    /// </summary>
    protected virtual void InitFramework()
    {
    }

    public void RegisterCommand(string commandName, Type commandType)
    {
        // A second registration under the same name replaces the first.
        m_commandMap[commandName] = commandType;
    }

    public void RemoveMultiCommand(params string[] commandNames)
    {
        foreach (string commandName in commandNames)
        {
            m_commandMap.Remove(commandName);
        }
    }

    /// <summary>
    /// 发送消息：没有注册的命令名什么都不做
    /// </summary>
    public void SendMessageCommand(string message, object body = null)
    {
        Type commandType;
        if (!m_commandMap.TryGetValue(message, out commandType)) return;
        // Throws if the type has no parameterless constructor or does not implement ICommand.
        ICommand command = (ICommand)Activator.CreateInstance(commandType);
        command.Execute(new Message(message, body));
    }

    private GameObject AppGameManager
    {
        get
        {
            // Unity's == also reports a destroyed object as null, so a new one is made in that
            // case.
            if (m_gameManager == null)
            {
                m_gameManager = new GameObject("GameManager");
                GameObject.DontDestroyOnLoad(m_gameManager);
            }
            return m_gameManager;
        }
    }

    public T AddManager<T>(string typeName) where T : Component
    {
        T manager = AppGameManager.AddComponent<T>();
        // Adding under the same name again replaces the entry, but the earlier component stays on
        // the object.
        m_managers[typeName] = manager;
        return manager;
    }

    public T GetManager<T>(string typeName) where T : class
    {
        object manager;
        if (!m_managers.TryGetValue(typeName, out manager)) return null;
        return manager as T;
    }
}
