/*
 * Holds one row of the static_global_price table as three integers. Parse reads cells 0 to 2 in
 * order into id, gameid and price, and logs any exception rather than passing it on.
 */
using UnityEngine;
using System;

public class StcGlobalPriceVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_global_price";

    public int id;    // 编号/*type=2*/
    public int gameid;    // 货币id/*type=2*/
    public int price;    // 价格/*type=2*/

    public StcGlobalPriceVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            gameid = int.Parse(data[1]);
            price = int.Parse(data[2]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_global_price Error : " + e.ToString());
        }
    }
}
