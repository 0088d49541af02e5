using UnityEngine;
using System;

/// <summary>
/// One row of static_hero_peiyang. putong, gaoji and zhizun hold comma-separated rates as raw text.
/// </summary>
public class StcHeroPeiyangVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_peiyang";

    public int id;    // 编号/*type=2*/
    public int attr_type;    // 属性类型/*type=2*/
    public double attr_value;    // 属性/*type=4*/
    public string putong;    // 普通培养概率，成功率万分比，失败率万分比，飘血数字小于0且以-号开头/*type=1*/
    public string gaoji;    // 高级培养概率，成功率万分比，暴击率万分比，失败率万分比，飘血数字小于0且以-号开头/*type=1*/
    public string zhizun;    // 至尊培养概率，成功率万分比，暴击率万分比，失败率万分比，飘血数字小于0且以-号开头/*type=1*/

    public StcHeroPeiyangVo()
    {

    }
    
    /// <summary>
    /// attr_value is a double and uses invariant-culture parsing. The three rate strings are never
    /// split or validated here.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            attr_type = int.Parse(data[1]);
            attr_value = double.Parse(data[2], System.Globalization.CultureInfo.InvariantCulture);
            putong = data[3];
            gaoji = data[4];
            zhizun = data[5];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_peiyang Error : " + e.ToString());
        }
    }
}
