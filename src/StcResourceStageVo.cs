/*
 * Holds one static_resource_stage row: Parse reads fifteen columns, fourteen through int.Parse and
 * the last, extrareward, as raw text.
 */
using UnityEngine;

public class StcResourceStageVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_resource_stage";
	
	public int id;

	/// <summary>
	/// name and des are integers, so these columns must hold numbers rather than display text.
	/// </summary>
	public int name;

	public int des;

	public int sceneid;

	public int bossid;

	public int iconid;

	public int stema;

	public int level;

	public int levelvip;

	public int types;

	public int basetype;

	public int baseid;

	public int maxreward;

	public int formula;

	public string extrareward;


    public StcResourceStageVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			name=int.Parse(data[1]);
			des=int.Parse(data[2]);
			sceneid=int.Parse(data[3]);
			bossid=int.Parse(data[4]);
			iconid=int.Parse(data[5]);
			stema=int.Parse(data[6]);
			level=int.Parse(data[7]);
			levelvip=int.Parse(data[8]);
			types=int.Parse(data[9]);
			basetype=int.Parse(data[10]);
			baseid=int.Parse(data[11]);
			maxreward=int.Parse(data[12]);
			formula=int.Parse(data[13]);
			// extrareward is assigned only after all fourteen integer columns succeed; a
			// fourteen-entry row throws here and leaves it null.
			extrareward=data[14];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_resource_stage Error : " + e.ToString());
        }
	}
}
