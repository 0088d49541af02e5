/*
 * Holds one row of the static_teambattle_relation table. id, stageid and npcid are parsed as ints,
 * while x and y are kept as strings rather than numbers.
 */
using UnityEngine;
using System;
using LitJson;

public class StcTeambattleRelationVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_teambattle_relation";
	
	public int id;
	public int stageid;
	public int npcid;
	public string x;
	public string y;

	public StcTeambattleRelationVo() { }

    /// <summary>
    /// Needs five cells. A failure in any of the first three leaves x and y unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.stageid = int.Parse(data[1]);
            this.npcid = int.Parse(data[2]);
            this.x = data[3];
            this.y = data[4];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_teambattle_relation Error : " + e.ToString());
        }
    }
}
