/*
 * Holds one row of static_mall_activity. Parse reads id and kind as integers and copies begin, end
 * and banner unchanged from cells 2 to 4.
 */
using UnityEngine;
using System;

public class StcMallActivityVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_mall_activity";

    public int id;    // 编号/*type=2*/
    public int kind;    // 商品列表类型(1统一刷新 2个人刷新)/*type=2*/
    public string begin;    // 开启时间/*type=1*/
    public string end;    // 结束时间/*type=1*/
    public string banner;    // 主题/*type=1*/

    public StcMallActivityVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            // begin and end stay text, and no date parsing or ordering check happens here.
            begin = data[2];
            end = data[3];
            banner = data[4];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_mall_activity Error : " + e.ToString());
        }
    }
}
