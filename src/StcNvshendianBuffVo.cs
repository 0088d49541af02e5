/*
 * Holds one static_nvshendian_buff row keyed by layer rather than id. Parse reads nine columns,
 * converting only layer and kind to integers and copying buff_1 through showReward as text.
 */
using UnityEngine;

public class StcNvshendianBuffVo : StcVoBase
{

	public const string PRIMARY_KEY = "layer";
	
	public const string STC_NAME = "static_nvshendian_buff";
	
	public int layer;

	public int kind;

	public string buff_1;

	public string buff_2;

	public string buff_3;

	public string baoxiang;

	public string zhandoujiangli;

	public string jiage;

	public string showReward;


    public StcNvshendianBuffVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			// A non-numeric layer throws before anything is assigned, leaving every field at its
			// default.
			layer=int.Parse(data[0]);
			kind=int.Parse(data[1]);
			buff_1=data[2];
			buff_2=data[3];
			buff_3=data[4];
			baoxiang=data[5];
			zhandoujiangli=data[6];
			jiage=data[7];
			showReward=data[8];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nvshendian_buff Error : " + e.ToString());
        }
	}
}
