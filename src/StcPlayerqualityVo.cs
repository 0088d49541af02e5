/*
 * Holds one static_playerquality row: Parse reads id and quality as integers from columns 0 and 1
 * and copies addprop from column 2 unchanged.
 */
using UnityEngine;

public class StcPlayerqualityVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_playerquality";
	
	public int id;

	public int quality;

	public string addprop;


    public StcPlayerqualityVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			quality=int.Parse(data[1]);
			addprop=data[2];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_playerquality Error : " + e.ToString());
        }
	}
}
