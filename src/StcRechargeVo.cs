/*
 * Holds one static_recharge row of six integer columns. Parse runs int.Parse on each in order, so
 * the first non-numeric cell stops the rest.
 */
using UnityEngine;

public class StcRechargeVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_recharge";
	
	public int id;

	public int viplevel;

	public int rate;

	public int recharge;

	public int present;

	public int timelimit;


    public StcRechargeVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			viplevel=int.Parse(data[1]);
			rate=int.Parse(data[2]);
			recharge=int.Parse(data[3]);
			present=int.Parse(data[4]);
			// A value above 2147483647 throws OverflowException here and is logged like any other
			// parse error.
			timelimit=int.Parse(data[5]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_recharge Error : " + e.ToString());
        }
	}
}
