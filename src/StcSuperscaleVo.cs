/*
 * Holds one row of the static_superscale table, filled by position from a 15-cell string array by
 * Parse. The content, price and conditional cells stay as text, discount is read as a float, and
 * the rest as ints. A failing cell is logged and stops the fill at that point.
 */
using UnityEngine;
using System;
using LitJson;

public class StcSuperscaleVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_superscale";
	
	public int id;
	public string content;
	public int kind;
	public string originalprice;
	public string currentprice;
	/// <summary>
	/// float.Parse uses the invariant culture, so a dot is its decimal separator. A failure makes
	/// the row fail from this column on.
	/// </summary>
	public float discount;
	public int progress;
	public int costlimit;
	public int levellow;
	public int levelhigh;
	public int viplow;
	public int viphigh;
	public int weight;
	public int superweight;
	public string conditional;

	public StcSuperscaleVo() { }

    /// <summary>
    /// Needs at least 15 cells in this column order. A missing or unparsable cell throws, and the
    /// catch logs it and returns with only the fields before that cell assigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.content = data[1];
            this.kind = int.Parse(data[2]);
            this.originalprice = data[3];
            this.currentprice = data[4];
            this.discount = float.Parse(data[5], System.Globalization.CultureInfo.InvariantCulture);
            this.progress = int.Parse(data[6]);
            this.costlimit = int.Parse(data[7]);
            this.levellow = int.Parse(data[8]);
            this.levelhigh = int.Parse(data[9]);
            this.viplow = int.Parse(data[10]);
            this.viphigh = int.Parse(data[11]);
            this.weight = int.Parse(data[12]);
            this.superweight = int.Parse(data[13]);
            this.conditional = data[14];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_superscale Error : " + e.ToString());
        }
    }
}
