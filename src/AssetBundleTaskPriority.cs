using UnityEngine;

#region 任务管理器

/// <summary>
/// 任务模式，
/// 高优先级，插在头部，异步载入
/// 低优先级，插在尾部，异步载入
/// </summary>
public enum AssetBundleTaskPriority
{
    /// <summary>
    /// High tasks go to the head of the queue and Low ones to the tail; both load asynchronously.
    /// </summary>
    High = 0, // 高优先级（优先载入）
    Low = 1 // 低优先级（一边运行一边载）
}
#endregion
