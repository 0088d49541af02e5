/*
 * Base command with an empty Execute that subclasses such as SocketCommand override.
 */
using UnityEngine;
using LuaInterface;

public class ControllerCommand : ICommand
{
    public virtual void Execute(IMessage message){}
}
