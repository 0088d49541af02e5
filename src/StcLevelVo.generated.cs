/*
 * Holds one row of static_level: eight integer cells read in index order, with failures logged by
 * Parse.
 */
using UnityEngine;
using System;

public class StcLevelVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_level";

    public int id;    // 主键/*type=2*/
    public int level;    // 等级/*type=2*/
    public int kind;    // 种类/*type=2*/
    public int quality;    // 品质/*type=2*/
    public int exp;    // 需要经验/*type=2*/
    public int all_exp;    // 总经验/*type=2*/
    public int max_stamina;    // 体力最大值/*type=2*/
    public int stamina_recovery;    // 体力回复/*type=2*/

    public StcLevelVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            level = int.Parse(data[1]);
            kind = int.Parse(data[2]);
            quality = int.Parse(data[3]);
            exp = int.Parse(data[4]);
            // all_exp is stored as written, and nothing here checks it against exp. A value past
            // 2147483647 throws OverflowException and leaves max_stamina and stamina_recovery
            // unset.
            all_exp = int.Parse(data[5]);
            max_stamina = int.Parse(data[6]);
            stamina_recovery = int.Parse(data[7]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_level Error : " + e.ToString());
        }
    }
}
