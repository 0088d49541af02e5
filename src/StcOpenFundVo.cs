/*
 * Holds one static_open_fund row: Parse reads six columns, the first five as integers and the
 * last, reward, as raw text.
 */
using UnityEngine;

public class StcOpenFundVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_open_fund";
	
	public int id;

	public int rankid;

	public int rewardtype;

	public int level;

	public int count;

	public string reward;


    public StcOpenFundVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			rankid=int.Parse(data[1]);
			rewardtype=int.Parse(data[2]);
			level=int.Parse(data[3]);
			count=int.Parse(data[4]);
			// reward is reached only if all five integer columns parsed.
			reward=data[5];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_open_fund Error : " + e.ToString());
        }
	}
}
