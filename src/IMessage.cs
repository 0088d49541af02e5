/// <summary>
/// 消息接口：Facade把命令名和消息体交给命令的Execute。
/// </summary>
public interface IMessage
{
    /// <summary>
    /// The command name the message was sent under.
    /// </summary>
    string Name { get; }

    object Body { get; set; }

    string Type { get; set; }
}
