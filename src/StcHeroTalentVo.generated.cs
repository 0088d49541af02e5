/*
 * Holds one row of static_hero_talent: five integer cells read in order into id, node and talent_1
 * to talent_3, with any failure logged by Parse.
 */
using UnityEngine;
using System;

public class StcHeroTalentVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_hero_talent";

    public int id;    // 编号/*type=2*/
    public int node;    // 对应节点库编号/*type=2*/
    public int talent_1;    // 英雄占卜1/*type=2*/
    public int talent_2;    // 英雄占卜2/*type=2*/
    public int talent_3;    // 英雄占卜3/*type=2*/

    public StcHeroTalentVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            node = int.Parse(data[1]);
            // A bad talent_1 cell leaves talent_1 to talent_3 at their earlier values, which are 0
            // on a freshly constructed object.
            talent_1 = int.Parse(data[2]);
            talent_2 = int.Parse(data[3]);
            talent_3 = int.Parse(data[4]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_hero_talent Error : " + e.ToString());
        }
    }
}
