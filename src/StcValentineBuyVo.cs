/*
 * Holds one row of the static_valentine_buy table, with day and shopid parsed as ints and giveid
 * kept as text from cell 3.
 */
using UnityEngine;
using System;
using LitJson;

public class StcValentineBuyVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_valentine_buy";
	
	public int id;
	public int day;
	public int shopid;
	public string giveid;

	public StcValentineBuyVo() { }

    /// <summary>
    /// Needs four cells. A bad day cell, for example, is logged and leaves shopid and giveid
    /// unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.day = int.Parse(data[1]);
            this.shopid = int.Parse(data[2]);
            this.giveid = data[3];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_valentine_buy Error : " + e.ToString());
        }
    }
}
