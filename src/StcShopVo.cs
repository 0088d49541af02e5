/*
 * Holds one static_shop row: Parse reads eleven columns, parsing id, shop_type, limit_type,
 * limit_num, position and function_id as integers and copying page, sell_res, ori_res, curr_res
 * and condi as text.
 */
using UnityEngine;

public class StcShopVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_shop";
	
	public int id;

	public int shop_type;

	public string page;

	public string sell_res;

	public string ori_res;

	public string curr_res;

	public int limit_type;

	public int limit_num;

	public string condi;

	public int position;

	public int function_id;


    public StcShopVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			shop_type=int.Parse(data[1]);
			page=data[2];
			sell_res=data[3];
			ori_res=data[4];
			curr_res=data[5];
			// limit_type and limit_num must both parse before condi, position and function_id are
			// read.
			limit_type=int.Parse(data[6]);
			limit_num=int.Parse(data[7]);
			condi=data[8];
			position=int.Parse(data[9]);
			function_id=int.Parse(data[10]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_shop Error : " + e.ToString());
        }
	}
}
