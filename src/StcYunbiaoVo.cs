/*
 * Holds one row of the static_yunbiao table, filled by position by Parse. The reward columns are
 * kept as text, robCount and totaltime as ints, and refreshratio as a double.
 */
using UnityEngine;
using System;
using LitJson;

public class StcYunbiaoVo : StcVoBase
{
	/// <summary>
	/// PRIMARY_KEY holds "Id" with a capital I, spelled the same as the field Id below.
	/// </summary>
	public const string PRIMARY_KEY = "Id";
	public const string STC_NAME = "static_yunbiao";
	
	public int Id;
	public int quality;
	public string name;
	public string baseReward;
	public string otherReward;
	public string robBaseReward;
	public string robOtherReward;
	public int robCount;
	public string firstratio;
	public double refreshratio;
	public int totaltime;

	public StcYunbiaoVo() { }

    /// <summary>
    /// refreshratio uses double.Parse with the invariant culture, while firstratio stays
    /// text. The row needs 11 cells.
    /// </summary>
    public override void Parse(string[] data)
    {
        // A failure at refreshratio, for example, is logged and leaves totaltime unassigned, while
        // the reward texts and robCount are already set.
        try
        {
            this.Id = int.Parse(data[0]);
            this.quality = int.Parse(data[1]);
            this.name = data[2];
            this.baseReward = data[3];
            this.otherReward = data[4];
            this.robBaseReward = data[5];
            this.robOtherReward = data[6];
            this.robCount = int.Parse(data[7]);
            this.firstratio = data[8];
            this.refreshratio = double.Parse(data[9], System.Globalization.CultureInfo.InvariantCulture);
            this.totaltime = int.Parse(data[10]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_yunbiao Error : " + e.ToString());
        }
    }
}
