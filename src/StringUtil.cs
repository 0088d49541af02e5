/*
 * Converts underscore-separated names to camel case by splitting on '_' and changing only the
 * first character of each segment, leaving the rest of each segment as given.
 */
using System;
using System.Linq;
using LuaFramework;
using Proto;
using UnityEngine;
using System.Net.Sockets;
using LuaInterface;

public class StringUtil
{
    /// 下划线命名转驼峰命名
    public static string UnderLineToCamelCase(string str, bool upperFirstLetter = false)
    {
        // A null str throws here. For "a__b" the empty middle segment passes through unchanged,
        // giving "aB".
        string[] arr = str.Split('_');
        string result = String.Empty;
        for (int i = 0; i < arr.Length; i++)
        {
            string item = arr[i];
            // For example, "max_hp_value" gives "maxHpValue", or "MaxHpValue" with
            // upperFirstLetter. "MAX_hp" gives "mAXHp", because later letters keep their case.
            if (i == 0)
            {
                if (upperFirstLetter)
                {
                    item = UpperFirstLetter(item);
                }
                else
                {
                    item = LowerFirstLetter(item);    
                }
            }
            else
            {
                item = UpperFirstLetter(item);
            }

            result += item;
        }
        return result;
    }

    /// 首字母转大写
    public static string UpperFirstLetter(string inStr)
    {
        if (string.IsNullOrEmpty(inStr))
        {
            return inStr;
        }
        char firstLetter = inStr.ElementAt(0);
        // The parameterless ToUpper applies the current culture's casing rules.
        string letter = firstLetter.ToString().ToUpper();
        return letter + inStr.Substring(1);
    }

    /// 首字母转小写
    public static string LowerFirstLetter(string inStr)
    {
        if (string.IsNullOrEmpty(inStr))
        {
            return inStr;
        }
        char firstLetter = inStr.ElementAt(0);
        string letter = firstLetter.ToString().ToLower();
        return letter + inStr.Substring(1);
    }
}
