/*
 * Holds one static_shop_function row: Parse reads seven columns, parsing id, time and
 * currency_limit as integers and keeping currency, fresh_cost, item_type and type_weight as text.
 */
using UnityEngine;

public class StcShopFunctionVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_shop_function";
	
	public int id;

	public string currency;

	public string fresh_cost;

	public int time;

	public string item_type;

	public string type_weight;

	public int currency_limit;


    public StcShopFunctionVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			currency=data[1];
			fresh_cost=data[2];
			// A non-integer time such as "1.5" throws here, so item_type onward stay unset.
			time=int.Parse(data[3]);
			item_type=data[4];
			type_weight=data[5];
			currency_limit=int.Parse(data[6]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_shop_function Error : " + e.ToString());
        }
	}
}
