/*
 * Holds one static_sensitive_word row: Parse reads id from column 0 as an integer and stores
 * column 1 as word without trimming or changing case.
 */
using UnityEngine;

public class StcSensitiveWordVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_sensitive_word";
	
	public int id;

	public string word;


    public StcSensitiveWordVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			word=data[1];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_sensitive_word Error : " + e.ToString());
        }
	}
}
