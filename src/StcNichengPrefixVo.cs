/*
 * Holds one static_nicheng_prefix row: Parse turns column 0 into the integer id and copies column
 * 1 into prefix unchanged.
 */
using UnityEngine;

public class StcNichengPrefixVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_nicheng_prefix";
	
	public int id;

	public string prefix;


    public StcNichengPrefixVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			prefix=data[1];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nicheng_prefix Error : " + e.ToString());
        }
	}
}
