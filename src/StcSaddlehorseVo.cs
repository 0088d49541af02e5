/*
 * Holds one static_saddlehorse row: Parse reads nine columns, as integers for id, glory, rank,
 * quality and prev and as text for name, prop, item and model.
 */
using UnityEngine;

public class StcSaddlehorseVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_saddlehorse";
	
	public int id;

	public string name;

	public string prop;

	public int glory;

	public int rank;

	public string item;

	public string model;

	public int quality;

	public int prev;


    public StcSaddlehorseVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			name=data[1];
			prop=data[2];
			glory=int.Parse(data[3]);
			rank=int.Parse(data[4]);
			item=data[5];
			model=data[6];
			quality=int.Parse(data[7]);
			// prev is the last column read; a row missing index 8 logs the error after every other
			// field is already set.
			prev=int.Parse(data[8]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_saddlehorse Error : " + e.ToString());
        }
	}
}
