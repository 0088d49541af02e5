/*
 * Holds one row of the static_world_boss_zuhe table, read by position from eight cells. npc_a,
 * npc_b and npc_c are ints, logic is a float, and buffid and descrip are text.
 */
using UnityEngine;
using System;
using LitJson;

public class StcWorldBossZuheVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_world_boss_zuhe";
	
	public int id;
	public int npc_a;
	public int npc_b;
	public int npc_c;
	public float logic;
	public int kind;
	public string buffid;
	public string descrip;

	public StcWorldBossZuheVo() { }

    /// <summary>
    /// logic uses float.Parse with the invariant culture. A failure leaves kind, buffid and descrip
    /// unset.
    /// </summary>
    public override void Parse(string[] data)
    {
        // Cells are read in order, so a failure in any of the first four int cells also leaves
        // logic unset, along with kind, buffid and descrip.
        try
        {
            this.id = int.Parse(data[0]);
            this.npc_a = int.Parse(data[1]);
            this.npc_b = int.Parse(data[2]);
            this.npc_c = int.Parse(data[3]);
            this.logic = float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
            this.kind = int.Parse(data[5]);
            this.buffid = data[6];
            this.descrip = data[7];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_world_boss_zuhe Error : " + e.ToString());
        }
    }
}
