using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// One row of static_hero_peiyang_limit. The type=4 columns become double attribute caps.
/// </summary>
public class StcHeroPeiyangLimitVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_peiyang_limit";

    public int id;    // 编号/*type=2*/
    public int quality;    // 英雄品阶/*type=2*/
    public int level;    // 等级/*type=2*/
    public double hp;    // 生命值上限/*type=4*/
    public double attack;    // 物攻上限/*type=4*/
    public double physical_defence;    // 物防上限/*type=4*/
    public double magic_defence;    // 法防上限/*type=4*/

    public StcHeroPeiyangLimitVo()
    {

    }
    
    /// <summary>
    /// double.Parse uses the invariant culture, just as float.Parse does. A failure on hp
    /// leaves all four caps at their earlier values.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            quality = int.Parse(data[1]);
            level = int.Parse(data[2]);
            hp = double.Parse(data[3], CultureInfo.InvariantCulture);
            attack = double.Parse(data[4], CultureInfo.InvariantCulture);
            physical_defence = double.Parse(data[5], CultureInfo.InvariantCulture);
            magic_defence = double.Parse(data[6], CultureInfo.InvariantCulture);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_peiyang_limit Error : " + e.ToString());
        }
    }
}
