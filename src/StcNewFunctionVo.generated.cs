/*
 * Holds one row of static_new_function with nine cells. Parse reads id, function_id and open as
 * integers and copies the six text cells unchanged, including icon, pic and both time cells.
 */
using UnityEngine;
using System;

public class StcNewFunctionVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_new_function";

    public int id;    // 编号/*type=2*/
    public int function_id;    // 功能id/*type=2*/
    public string title;    // 功能标题/*type=1*/
    public string icon;    // 功能图标/*type=1*/
    public string pic;    // 功能图片/*type=1*/
    public string des;    // 功能描述/*type=1*/
    public string timebegin;    // 开启时间/*type=1*/
    public string timeend;    // 结束时间/*type=1*/
    public int open;    // 是否开启/*type=2*/

    public StcNewFunctionVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            function_id = int.Parse(data[1]);
            title = data[2];
            icon = data[3];
            pic = data[4];
            des = data[5];
            timebegin = data[6];
            timeend = data[7];
            // open needs cell 8 to hold integer text. A word such as true or yes throws
            // FormatException after every other field is set.
            open = int.Parse(data[8]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_new_function Error : " + e.ToString());
        }
    }
}
