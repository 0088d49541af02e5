/*
 * Holds one static_sevenday_task row: Parse reads six of its seven columns as integers and keeps
 * value, in column 3, as text.
 */
using UnityEngine;

public class StcSevendayTaskVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_sevenday_task";
	
	public int id;

	public int kind;

	public int reset_kind;

	public string value;

	public int drop_id;

	public int desc_id;

	public int relation_func_id;


    public StcSevendayTaskVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			kind=int.Parse(data[1]);
			reset_kind=int.Parse(data[2]);
			// value is copied without conversion, so both numeric-looking and non-numeric entries
			// are accepted here.
			value=data[3];
			drop_id=int.Parse(data[4]);
			desc_id=int.Parse(data[5]);
			relation_func_id=int.Parse(data[6]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_sevenday_task Error : " + e.ToString());
        }
	}
}
