/// <summary>
/// 管理器接口：Facade.AddManager挂上的组件。
/// </summary>
public interface IManager
{
}
