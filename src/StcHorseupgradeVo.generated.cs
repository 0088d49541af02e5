/*
 * Holds one row of static_horseupgrade with nine cells. Parse reads id, level, skillrank and
 * playerlevel as integers and copies name, cost, talent, talentname and talentdesc unchanged.
 */
using UnityEngine;
using System;

public class StcHorseupgradeVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_horseupgrade";

    public int id;    // 编号/*type=2*/
    public int level;    // 阶级/*type=2*/
    public string name;    // 名称/*type=1*/
    public string cost;    // 升级消耗/*type=3*/
    public int skillrank;    // 固化技能层级上限(开始的是为2)/*type=2*/
    public string talent;    // 属性加成/*type=1*/
    public string talentname;    // 属性名称/*type=1*/
    public string talentdesc;    // 属性名称描述/*type=1*/
    public int playerlevel;    // 玩家等级上限(必须达到)/*type=2*/

    public StcHorseupgradeVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            level = int.Parse(data[1]);
            name = data[2];
            cost = data[3];
            // A non-numeric skillrank cell leaves talent, talentname, talentdesc and playerlevel
            // at their earlier values, while cost is already set.
            skillrank = int.Parse(data[4]);
            talent = data[5];
            talentname = data[6];
            talentdesc = data[7];
            // playerlevel comes from cell 8, so a full parse needs at least nine cells.
            playerlevel = int.Parse(data[8]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_horseupgrade Error : " + e.ToString());
        }
    }
}
