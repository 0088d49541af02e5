/*
 * Holds one static_nicheng_suffix row: Parse turns column 0 into the integer id and copies column
 * 1 into suffix unchanged.
 */
using UnityEngine;

public class StcNichengSuffixVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_nicheng_suffix";
	
	public int id;

	public string suffix;


    public StcNichengSuffixVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			suffix=data[1];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nicheng_suffix Error : " + e.ToString());
        }
	}
}
