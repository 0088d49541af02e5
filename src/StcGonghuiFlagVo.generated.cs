/*
 * Holds one row of static_gonghui_flag: four integer cells read in index order, with failures
 * logged by Parse.
 */
using UnityEngine;
using System;

public class StcGonghuiFlagVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_gonghui_flag";

    public int id;    // 编号/*type=2*/
    public int kind;    // 公会图标类型 1：头像 2：背景/*type=2*/
    public int icon;    // 图片/*type=2*/
    public int level;    // 等级限制/*type=2*/

    public StcGonghuiFlagVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            icon = int.Parse(data[2]);
            level = int.Parse(data[3]);
        }
        catch (Exception e)
        {
            // If icon's cell is "x", id and kind are already set, icon and level keep their
            // earlier values, and the FormatException is logged here.
            Debug.LogError("Parse table static_gonghui_flag Error : " + e.ToString());
        }
    }
}
