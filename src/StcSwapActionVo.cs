/*
 * Holds one row of the static_swap_action table, parsed by position from eight cells, with
 * condition, cost and desc kept as raw text.
 */
using UnityEngine;
using System;
using LitJson;

public class StcSwapActionVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_swap_action";
	
	public int id;
	public int kind;
	public string condition;
	public string cost;
	public int drop_id;
	public int reset_kind;
	public int limit_count;
	public string desc;

	public StcSwapActionVo() { }

    /// <summary>
    /// A bad or missing cell is caught and logged, and the fields after it stay unassigned. For
    /// example, if cell 4 is not numeric, drop_id, reset_kind, limit_count and desc are never set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.kind = int.Parse(data[1]);
            this.condition = data[2];
            this.cost = data[3];
            this.drop_id = int.Parse(data[4]);
            this.reset_kind = int.Parse(data[5]);
            this.limit_count = int.Parse(data[6]);
            this.desc = data[7];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_swap_action Error : " + e.ToString());
        }
    }
}
