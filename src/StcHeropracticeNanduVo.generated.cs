/*
 * Holds one row of static_heropractice_nandu with eleven cells. Parse reads id, type1, sort,
 * locklevel, npcgroup and stageid as integers and keeps name, desc, bosssay, winreward and
 * firstwin as unsplit text.
 */
using UnityEngine;
using System;

public class StcHeropracticeNanduVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_heropractice_nandu";

    public int id;    // 表格id/*type=2*/
    public int type1;    // 类型/*type=2*/
    public int sort;    // 序号/*type=2*/
    public int locklevel;    // 等级限制/*type=2*/
    public string name;    // 名字/*type=1*/
    public string desc;    // 说明/*type=1*/
    public string bosssay;    // 心情独白/*type=1*/
    public int npcgroup;    // npcId/*type=2*/
    public string winreward;    // 奖励/*type=3*/
    public string firstwin;    // 首次击败后奖励/*type=1*/
    public int stageid;    // 对应怪物表/*type=2*/

    public StcHeropracticeNanduVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            type1 = int.Parse(data[1]);
            sort = int.Parse(data[2]);
            locklevel = int.Parse(data[3]);
            name = data[4];
            desc = data[5];
            bosssay = data[6];
            // npcgroup sits between text cells, so a failure here leaves winreward, firstwin and
            // stageid unset even when their cells are valid.
            npcgroup = int.Parse(data[7]);
            winreward = data[8];
            firstwin = data[9];
            // stageid needs cell 10, so a row must have at least eleven cells for a full parse.
            stageid = int.Parse(data[10]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_heropractice_nandu Error : " + e.ToString());
        }
    }
}
