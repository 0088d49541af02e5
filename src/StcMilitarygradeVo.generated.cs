/*
 * Holds one row of static_militarygrade. Parse reads id, icon and color as integers and copies
 * name unchanged from cell 1.
 */
using UnityEngine;
using System;

public class StcMilitarygradeVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_militarygrade";

    public int id;    // 编号/*type=2*/
    public string name;    // 名称/*type=1*/
    public int icon;    // 品级图标/*type=2*/
    public int color;    // 品级品阶样式/*type=2*/

    public StcMilitarygradeVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            name = data[1];
            // A bad icon cell leaves icon and color at their earlier values, while name is already
            // set.
            icon = int.Parse(data[2]);
            color = int.Parse(data[3]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_militarygrade Error : " + e.ToString());
        }
    }
}
