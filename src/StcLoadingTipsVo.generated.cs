/*
 * Holds one row of static_loading_tips. Parse reads id, textid and weight as integers and keeps
 * vip, lv and trigger as raw strings without parsing their contents.
 */
using UnityEngine;
using System;

public class StcLoadingTipsVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_loading_tips";

    public int id;    // 编号/*type=2*/
    public string vip;    // VIP等级区间/*type=1*/
    public string lv;    // 玩家等级区间/*type=1*/
    public int textid;    // 匹配静态文本表id/*type=2*/
    public string trigger;    // 触发条件/*type=1*/
    public int weight;    // 权重/*type=2*/

    public StcLoadingTipsVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            vip = data[1];
            lv = data[2];
            textid = int.Parse(data[3]);
            trigger = data[4];
            // weight is stored as written, and a zero or negative value is not rejected here.
            weight = int.Parse(data[5]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_loading_tips Error : " + e.ToString());
        }
    }
}
