/*
 * Keeps a millisecond offset between the server clock and the local clock. SyncTime records the
 * offset, and GetTime and GetTimeSec add it to local epoch time; until SyncTime runs, the offset
 * is 0.
 */
using System;
using UnityEngine;

public class TimeUtil : Singleton<TimeUtil>
{
    /// <summary>
    /// 对应C#DataTime.Now.Ticks，即100纳秒；因lua采用的单浮点，超过百万就会有精度问题，所以这里单位转换为了毫秒
    /// </summary>
    private long _diffTime = 0;

    /// <summary>
    /// This is the Unix epoch shifted into local time, so DateTime.Now minus it counts milliseconds
    /// since the epoch.
    /// </summary>
    private DateTime _startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));

    /// <summary>
    /// 对齐服务器当前的毫秒时间戳
    /// </summary>
    public void SyncTime(long serverTime)
    {
        long localTime = (long)(DateTime.Now - _startTime).TotalMilliseconds;
        _diffTime = serverTime - localTime;
        Debug.LogFormat("本地和服务器时间差:{0}", _diffTime);
    }

    /// <summary>
    /// 获取从1970年至今的毫秒数
    /// </summary>
    /// <returns></returns>
    public long GetTime()
    {
        return (long)(DateTime.Now - _startTime).TotalMilliseconds + _diffTime;
    }

    /// <summary>
    /// 获取从1970年至今的秒数
    /// </summary>
    /// <returns></returns>
    public int GetTimeSec()
    {
        return (int)(GetTime() / 1000);
    }
}
