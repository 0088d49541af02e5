/*
 * Declares two kinds, with Exception at 0 as the enum's default value.
 */
using System;
using UnityEngine;
using LuaFramework;
using Proto;
using Debug = UnityEngine.Debug;

public enum DisType
{
    Exception,
    Disconnect,
}
