/*
 * Contract requiring a single parameterless TimerUpdate method that returns nothing.
 */
using UnityEngine;

namespace LuaFramework
{
    public interface ITimerBehaviour
    {
        void TimerUpdate();
    }
}
