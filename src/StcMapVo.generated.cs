/*
 * Holds one row of static_map. Parse reads id, layer and speed as integers and keeps ratio from
 * cell 2 as an unsplit string.
 */
using UnityEngine;
using System;

public class StcMapVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_map";

    public int id;    // 主键(用于索引)/*type=2*/
    public int layer;    // 层级/*type=2*/
    public string ratio;    // 层级比例X,Y,Z/*type=1*/
    public int speed;    // 滚动速度/*type=2*/

    public StcMapVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            layer = int.Parse(data[1]);
            ratio = data[2];
            // speed must be an integer, so a decimal cell such as "1.5" throws FormatException.
            speed = int.Parse(data[3]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_map Error : " + e.ToString());
        }
    }
}
