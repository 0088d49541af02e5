/// <summary>
/// 单件基类：第一次读Instance时创建，之后都是同一个实例。
/// </summary>
public class Singleton<T> where T : class, new()
{
    /// <summary>
    /// Each closed type has its own field, so Singleton&lt;A&gt; and Singleton&lt;B&gt; keep
    /// separate instances.
    /// </summary>
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new T();
            }
            return _instance;
        }
    }
}
