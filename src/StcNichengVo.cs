/*
 * Holds one static_nicheng row: Parse reads id from column 0 as an integer and stores column 1 as
 * name.
 */
using UnityEngine;

public class StcNichengVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_nicheng";
	
	public int id;

	public string name;


    public StcNichengVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			name=data[1];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nicheng Error : " + e.ToString());
        }
	}
}
