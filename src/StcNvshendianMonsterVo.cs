/*
 * Holds one static_nvshendian_monster row: Parse reads seven columns in order, as integers for id,
 * layer, mulitple, position and btlpower, as text for object_ids, and as a float for ratio.
 */
using UnityEngine;

public class StcNvshendianMonsterVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_nvshendian_monster";
	
	public int id;

	public int layer;

	public int mulitple;

	public string object_ids;

	public float ratio;

	public int position;

	public int btlpower;


    public StcNvshendianMonsterVo() 
    {
        
    }

	/// <summary>
	/// ratio is parsed with the invariant culture, like every float.Parse in these tables.
	/// </summary>
	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			layer=int.Parse(data[1]);
			mulitple=int.Parse(data[2]);
			object_ids=data[3];
			// Earlier columns are already assigned by this point, so a bad ratio value leaves id,
			// layer, mulitple and object_ids set but position and btlpower at 0.
			ratio=float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
			position=int.Parse(data[5]);
			btlpower=int.Parse(data[6]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nvshendian_monster Error : " + e.ToString());
        }
	}
}
