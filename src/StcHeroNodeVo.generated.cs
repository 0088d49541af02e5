/*
 * Holds one row of static_hero_node. Parse reads id and isRare as integers and stores highCost,
 * lowCost and battleLimit unchanged from cells 2 to 4.
 */
using UnityEngine;
using System;

public class StcHeroNodeVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_node";

    public int id;    // 节点库ID/*type=2*/
    public int isRare;    // 是否稀有道具/*type=2*/
    public string highCost;    // 高星花费/*type=1*/
    public string lowCost;    // 低星花费/*type=1*/
    public string battleLimit;    // 上阵限制/*type=1*/

    public StcHeroNodeVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            // isRare must be integer text. A word such as true throws FormatException and leaves
            // the three cost and limit strings at their earlier values.
            isRare = int.Parse(data[1]);
            highCost = data[2];
            lowCost = data[3];
            battleLimit = data[4];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_node Error : " + e.ToString());
        }
    }
}
