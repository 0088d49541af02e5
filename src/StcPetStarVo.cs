/*
 * Holds one static_pet_star row: Parse converts id, node, level and need_level from columns 0 to 3
 * and copies cost, attr and all_attr from columns 4 to 6 unchanged.
 */
using UnityEngine;

public class StcPetStarVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_pet_star";
	
	public int id;

	public int node;

	public int level;

	public int need_level;

	public string cost;

	public string attr;

	public string all_attr;


    public StcPetStarVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			node=int.Parse(data[1]);
			level=int.Parse(data[2]);
			need_level=int.Parse(data[3]);
			// A four-entry row parses the integers, then throws on data[4], leaving the text
			// fields null.
			cost=data[4];
			attr=data[5];
			all_attr=data[6];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_pet_star Error : " + e.ToString());
        }
	}
}
