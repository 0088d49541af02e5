/*
 * Holds one static_platform_define row keyed by the string platform instead of an integer. Parse
 * copies columns 0 and 2 and parses only lv as an integer.
 */
using UnityEngine;

public class StcPlatformDefineVo : StcVoBase
{

	public const string PRIMARY_KEY = "platform";
	
	public const string STC_NAME = "static_platform_define";
	
	public string platform;

	public int lv;

	public string indulgeaddr;


    public StcPlatformDefineVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			platform=data[0];
			lv=int.Parse(data[1]);
			indulgeaddr=data[2];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_platform_define Error : " + e.ToString());
        }
	}
}
