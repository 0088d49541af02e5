using UnityEngine;
using System;
using System.Globalization;

/// <summary>
/// One row of static_growth holding float attribute coefficients for the type=5 columns.
/// </summary>
public class StcGrowthVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_growth";

    public int id;    // 编号/*type=2*/
    public float hp;    // 生命值属性系数/*type=5*/
    public float attack;    // 物攻属性系数/*type=5*/
    public float physical_defence;    // 物防属性系数/*type=5*/
    public float magic_defence;    // 法防属性系数/*type=5*/
    public float agility;    // 敏捷属性系数/*type=5*/
    public float hit_rating;    // 命中属性系数/*type=5*/
    public float dodge_rating;    // 闪避属性系数/*type=5*/
    public float block_rating;    // 格挡属性系数/*type=5*/
    public float crit_rating;    // 暴击属性系数/*type=5*/
    public float resilience_rating;    // 抗暴属性系数/*type=5*/

    public StcGrowthVo()
    {

    }
    
    /// <summary>
    /// float.Parse reads with the invariant culture, so a cell such as "1.5" does not depend
    /// on the culture in use. After a failure, the remaining coefficients keep their earlier
    /// values.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            hp = float.Parse(data[1], CultureInfo.InvariantCulture);
            attack = float.Parse(data[2], CultureInfo.InvariantCulture);
            physical_defence = float.Parse(data[3], CultureInfo.InvariantCulture);
            magic_defence = float.Parse(data[4], CultureInfo.InvariantCulture);
            agility = float.Parse(data[5], CultureInfo.InvariantCulture);
            hit_rating = float.Parse(data[6], CultureInfo.InvariantCulture);
            dodge_rating = float.Parse(data[7], CultureInfo.InvariantCulture);
            block_rating = float.Parse(data[8], CultureInfo.InvariantCulture);
            crit_rating = float.Parse(data[9], CultureInfo.InvariantCulture);
            resilience_rating = float.Parse(data[10], CultureInfo.InvariantCulture);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_growth Error : " + e.ToString());
        }
    }
}
