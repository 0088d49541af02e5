using UnityEngine;
using System;

/// <summary>
/// One row of static_mall_item with 16 cells. Prices and conditions are text, and discount is a
/// float.
/// </summary>
public class StcMallItemVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_mall_item";

    public int id;    // 编号/*type=2*/
    public int kind;    // 商城类型(1通用商城 2黑市商城 3活动商店  9月卡特惠)/*type=2*/
    public int position;    // 展示位置/*type=2*/
    public string items;    // 道具id（多个）/*type=1*/
    public int reset;    // 重置时间(0-永久性1-每日0点2-每周0点)/*type=2*/
    public string old_price;    // 首次抢购价格 0为不需要花费/*type=1*/
    public string now_price;    // 标准价格 0为不需要花费/*type=1*/
    public string special_price;    // 特殊日价格(活动通知加)特殊日优惠就用这个/*type=1*/
    public float discount;    // 折扣/*type=5*/
    public int res_con;    // 消耗货币类型/*type=2*/
    public string num_con;    // 货币条件解锁(0为无条件)/*type=1*/
    public string buy_con;    // 购买次数限制/*type=1*/
    public int vip;    // vip等级限制(前端限定出这个等级才出现)/*type=2*/
    public int onsell;    // 上架0隐藏1显示/*type=2*/
    public int special_day;    // 特殊日1特殊日才刷出来2特殊日才不刷出来/*type=2*/
    public int max_buy;    // 剩余数量/*type=2*/

    public StcMallItemVo()
    {

    }
    
    /// <summary>
    /// discount at index 8 is parsed with the invariant culture. A failure there leaves res_con
    /// through max_buy unset. The 0-or-1 flags such as onsell must still be numeric.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            position = int.Parse(data[2]);
            items = data[3];
            reset = int.Parse(data[4]);
            old_price = data[5];
            now_price = data[6];
            special_price = data[7];
            discount = float.Parse(data[8], System.Globalization.CultureInfo.InvariantCulture);
            res_con = int.Parse(data[9]);
            num_con = data[10];
            buy_con = data[11];
            vip = int.Parse(data[12]);
            onsell = int.Parse(data[13]);
            special_day = int.Parse(data[14]);
            max_buy = int.Parse(data[15]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_mall_item Error : " + e.ToString());
        }
    }
}
