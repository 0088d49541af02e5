/*
 * Holds one row of the static_time_price table, with kind and times as ints and price kept as text
 * from cell 3.
 */
using UnityEngine;
using System;
using LitJson;

public class StcTimePriceVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_time_price";
	
	public int id;
	public int kind;
	public int times;
	public string price;

	public StcTimePriceVo() { }

    /// <summary>
    /// Any exception, such as a row of only three cells, is logged, and price stays unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.kind = int.Parse(data[1]);
            this.times = int.Parse(data[2]);
            this.price = data[3];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_time_price Error : " + e.ToString());
        }
    }
}
