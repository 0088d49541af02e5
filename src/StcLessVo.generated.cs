/*
 * Holds one row of static_less. Parse reads id as an integer and copies the six remaining cells,
 * function_id to desc_all, unchanged as strings.
 */
using UnityEngine;
using System;

public class StcLessVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_less";

    public int id;    // 编号/*type=2*/
    public string function_id;    // 功能id/*type=1*/
    public string star;    // 开启星数/*type=1*/
    public string para_id;    // 属性库id/*type=1*/
    public string name;    // 功能名字/*type=1*/
    public string desc;    // 说明/*type=1*/
    public string desc_all;    // 星数说明/*type=1*/

    public StcLessVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            // Only id can fail on format. After it, the only failure left is a row shorter than
            // seven cells, which throws at the first missing index.
            id = int.Parse(data[0]);
            function_id = data[1];
            star = data[2];
            para_id = data[3];
            name = data[4];
            desc = data[5];
            desc_all = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_less Error : " + e.ToString());
        }
    }
}
