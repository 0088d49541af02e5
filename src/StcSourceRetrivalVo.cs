/*
 * Holds one static_source_retrival row: Parse mixes column types, reading id and sort as integers,
 * gold_price and diamond_price as text, and gold_per and diamond_per as floats.
 */
using UnityEngine;

public class StcSourceRetrivalVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_source_retrival";
	
	public int id;

	public int sort;

	public string gold_price;

	public float gold_per;

	public string diamond_price;

	public float diamond_per;


    public StcSourceRetrivalVo() 
    {
        
    }

	/// <summary>
	/// gold_per and diamond_per use invariant-culture float parsing.
	/// </summary>
	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			sort=int.Parse(data[1]);
			gold_price=data[2];
			gold_per=float.Parse(data[3], System.Globalization.CultureInfo.InvariantCulture);
			diamond_price=data[4];
			// If gold_per fails to parse, diamond_price and diamond_per are never reached and stay
			// null and 0.
			diamond_per=float.Parse(data[5], System.Globalization.CultureInfo.InvariantCulture);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_source_retrival Error : " + e.ToString());
        }
	}
}
