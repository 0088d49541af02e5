/*
 * Holds one row of static_militaryrank with eight cells. Parse copies name, prop and cond
 * unchanged from cells 1, 3 and 4 and reads the rest as integers.
 */
using UnityEngine;
using System;

public class StcMilitaryrankVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_militaryrank";

    public int id;    // 军阶ID/*type=2*/
    public string name;    // 军阶名称/*type=1*/
    public int kind;    // 奖励类型/*type=2*/
    public string prop;    // 加成属性/*type=1*/
    public string cond;    // 军阶升级奖励条件（战功）/*type=1*/
    public int icon;    // 军阶图标/*type=2*/
    public int grade;    // 品阶/*type=2*/
    public int seq;    // 排序/*type=2*/

    public StcMilitaryrankVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            name = data[1];
            kind = int.Parse(data[2]);
            prop = data[3];
            cond = data[4];
            // A bad icon cell stops the parse after cond is set, leaving icon, grade and seq at
            // their earlier values.
            icon = int.Parse(data[5]);
            grade = int.Parse(data[6]);
            seq = int.Parse(data[7]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_militaryrank Error : " + e.ToString());
        }
    }
}
