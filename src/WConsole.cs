/*
 * Subscribes to Application.logMessageReceived in its constructor and passes only each message's
 * text, without stack trace or type, to onLogCallback when it is set.
 */
using System;
using UnityEngine;

/// <summary>
/// 日志控制台：引擎的每一行日志都通过onLogCallback转发出去。
/// </summary>
public class WConsole
{
    public Action<string> onLogCallback;

    public WConsole()
    {
        Application.logMessageReceived += OnLogMessage;
    }

    private void OnLogMessage(string condition, string stackTrace, LogType type)
    {
        if (onLogCallback != null)
        {
            onLogCallback(condition);
        }
    }
}
