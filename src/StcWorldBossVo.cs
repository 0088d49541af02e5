using UnityEngine;
using System;
using LitJson;

/// <summary>
/// One row of static_world_boss. grow is parsed as a float.
/// </summary>
public class StcWorldBossVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_world_boss";
	
	public int id;
	public int object_id;
	public int kill_drop;
	public int rank;
	public float grow;
	public int ability;

	public StcWorldBossVo() { }

    /// <summary>
    /// float.Parse uses the invariant culture, so a dot is its decimal separator. A failure leaves
    /// ability at 0.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.object_id = int.Parse(data[1]);
            this.kill_drop = int.Parse(data[2]);
            this.rank = int.Parse(data[3]);
            this.grow = float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
            this.ability = int.Parse(data[5]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_world_boss Error : " + e.ToString());
        }
    }
}
