/*
 * Holds one static_rank row: Parse reads seven columns, keeping rank, jibenjiangli and
 * chaojijiangli as text and parsing the other four as integers.
 */
using UnityEngine;

public class StcRankVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_rank";
	
	public int id;

	public int kind;

	public string rank;

	public string jibenjiangli;

	public string chaojijiangli;

	public int title_id;

	public int title_name;


    public StcRankVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			kind=int.Parse(data[1]);
			rank=data[2];
			jibenjiangli=data[3];
			chaojijiangli=data[4];
			title_id=int.Parse(data[5]);
			// title_name goes through int.Parse, so this column must hold a number rather than
			// display text.
			title_name=int.Parse(data[6]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_rank Error : " + e.ToString());
        }
	}
}
