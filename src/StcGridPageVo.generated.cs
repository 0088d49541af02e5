/*
 * Holds one row of static_grid_page. Parse reads id, sort and player_lv as integers from cells 0,
 * 3 and 5, and keeps the other four cells, angle_attr and nodes among them, as raw strings without
 * splitting.
 */
using UnityEngine;
using System;

public class StcGridPageVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_grid_page";

    public int id;    // 编号/*type=2*/
    public string angle_attr;    // 旋转节点角度属性配置（以“|”隔开一个节点的配置）/*type=1*/
    public string nodes;    // 节点位置（所有节点配在一行，以“，”隔开，为按节点解锁顺序，按照从上到下、从左到右的顺序配置）/*type=1*/
    public int sort;    // 解锁顺序（该表该字段值为0的只能一开始开启或者通过第二层点亮解锁，一直向下递归）/*type=2*/
    public string mid_attr;    // 中间节点永久属性 （系统加上一行库id|属性增减值）/*type=1*/
    public int player_lv;    // 基础属性等级（人物等级）,顺延加1（ex:1/2/3。。。）/*type=2*/
    public string mid_attr_desc;    // 展示用的属性/*type=1*/

    public StcGridPageVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            angle_attr = data[1];
            nodes = data[2];
            // sort must be integer text. An empty cell throws FormatException, so mid_attr,
            // player_lv and mid_attr_desc are left unset.
            sort = int.Parse(data[3]);
            mid_attr = data[4];
            player_lv = int.Parse(data[5]);
            mid_attr_desc = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_grid_page Error : " + e.ToString());
        }
    }
}
