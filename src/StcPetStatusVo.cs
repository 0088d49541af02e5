/*
 * Holds one static_pet_status row: Parse reads id, node and model as integers from columns 0 to 2
 * and keeps condition, item, add and attr as text from columns 3 to 6.
 */
using UnityEngine;

public class StcPetStatusVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_pet_status";
	
	public int id;

	public int node;

	public int model;

	public string condition;

	public string item;

	public string add;

	public string attr;


    public StcPetStatusVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			node=int.Parse(data[1]);
			model=int.Parse(data[2]);
			condition=data[3];
			item=data[4];
			add=data[5];
			attr=data[6];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_pet_status Error : " + e.ToString());
        }
	}
}
