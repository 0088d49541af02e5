/*
 * Holds one row of static_mystic_shop. Parse reads six integer cells and keeps freshcond and
 * condition, cells 4 and 7, as unchecked strings.
 */
using UnityEngine;
using System;

public class StcMysticShopVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_mystic_shop";

    public int id;    // 编号/*type=2*/
    public int shop_type;    // 商店类型/*type=2*/
    public int item_type;    // 物品类型/*type=2*/
    public int item_id;    // 物品编号/*type=2*/
    public string freshcond;    // 刷新条件/*type=1*/
    public int weight;    // 权重/*type=2*/
    public int super_weight;    // 超级刷新权重/*type=2*/
    public string condition;    // 解锁条件/*type=1*/

    public StcMysticShopVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            shop_type = int.Parse(data[1]);
            item_type = int.Parse(data[2]);
            item_id = int.Parse(data[3]);
            freshcond = data[4];
            // weight and super_weight are stored as written, with no sum, range or sign check
            // here. A bad weight cell leaves super_weight and condition unset.
            weight = int.Parse(data[5]);
            super_weight = int.Parse(data[6]);
            condition = data[7];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_mystic_shop Error : " + e.ToString());
        }
    }
}
