/*
 * Holds one row of static_heropractice_type with nine cells. Parse reads name and desc as text
 * from cells 2 and 3 and every other cell as an integer.
 */
using UnityEngine;
using System;

public class StcHeropracticeTypeVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_heropractice_type";

    public int id;    // 表格id/*type=2*/
    public int type1;    // 类型/*type=2*/
    public string name;    // 魔王日名称/*type=1*/
    public string desc;    // 魔王日说明/*type=1*/
    public int icon;    // 显示的图片编号/*type=2*/
    public int challengetimes;    // 可挑战次数/*type=2*/
    public int openlevel;    // 开放等级/*type=2*/
    public int opentime;    // 挑战次数刷新时间/*type=2*/
    public int sort;    // 页面排序，数字越小越靠前/*type=2*/

    public StcHeropracticeTypeVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            type1 = int.Parse(data[1]);
            name = data[2];
            desc = data[3];
            icon = int.Parse(data[4]);
            // challengetimes, openlevel, opentime and sort must all be integer text. An empty cell
            // throws FormatException and stops the parse at that field.
            challengetimes = int.Parse(data[5]);
            openlevel = int.Parse(data[6]);
            opentime = int.Parse(data[7]);
            sort = int.Parse(data[8]);
        }
        catch (Exception e)
        {
            // Nothing is rethrown, so a caller gets a partly filled object and this log entry is
            // the only sign of the failure.
            Debug.LogError("Parse table static_heropractice_type Error : " + e.ToString());
        }
    }
}
