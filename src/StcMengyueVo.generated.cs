/*
 * Holds one row of static_mengyue. Parse reads id, node and kind as integers from cells 0 to 2,
 * then copies condition, attr, name and desc unchanged.
 */
using UnityEngine;
using System;

public class StcMengyueVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_mengyue";

    public int id;    // 编号/*type=2*/
    public int node;    // 节点库编号/*type=2*/
    public int kind;    // 光点种类 1、属性 2、技能3、宝石合成/*type=2*/
    public string condition;    // 解锁条件（type,num），type是条件标记/*type=1*/
    public string attr;    // 属性加成ID/*type=1*/
    public string name;    // name/*type=1*/
    public string desc;    // 描述/*type=1*/

    public StcMengyueVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            node = int.Parse(data[1]);
            // kind is not checked against any range here.
            kind = int.Parse(data[2]);
            // condition is stored whole, and its contents are not split or checked here.
            condition = data[3];
            attr = data[4];
            name = data[5];
            desc = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_mengyue Error : " + e.ToString());
        }
    }
}
