/*
 * Holds one row of static_grid_node. Parse reads id, player_lv, position and pagenum as integers
 * and keeps cost_item, cost_ziyuan and node_attr from cells 1, 2 and 4 as unsplit strings.
 */
using UnityEngine;
using System;

public class StcGridNodeVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_grid_node";

    public int id;    // 编号/*type=2*/
    public string cost_item;    // 消耗道具 物品类型，物品道具 物品id，物品数量（以“，”隔开）/*type=1*/
    public string cost_ziyuan;    // 消耗资源 资源类型，资源值（以“，”隔开）/*type=1*/
    public int player_lv;    // 人物等级（配默认属性加层数）/*type=2*/
    public string node_attr;    // 节点属性库id、增减属性值（以“，”隔开）/*type=1*/
    public int position;    // 相同页中节点位置（0对应页配置的第一个节点，以此类推）（与页的position配置有关系）/*type=2*/
    public int pagenum;    // 第几层页/*type=2*/

    public StcGridNodeVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            cost_item = data[1];
            cost_ziyuan = data[2];
            // A non-numeric player_lv cell throws here. node_attr, position and pagenum keep their
            // earlier values, while cost_item and cost_ziyuan are already set.
            player_lv = int.Parse(data[3]);
            node_attr = data[4];
            position = int.Parse(data[5]);
            pagenum = int.Parse(data[6]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_grid_node Error : " + e.ToString());
        }
    }
}
