/*
 * Holds one static_stage_npc_relation row: Parse reads twelve columns, copying name, dialog,
 * sub_func and position as text and parsing every other column as an integer.
 */
using UnityEngine;

public class StcStageNpcRelationVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_stage_npc_relation";
	
	public int id;

	public int stage_id;

	public int level;

	public string name;

	public int icon;

	public int left_head;

	public string dialog;

	public int mount_func;

	public string sub_func;

	public int display_npc;

	public string position;

	public int rule_discribe;


    public StcStageNpcRelationVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			stage_id=int.Parse(data[1]);
			level=int.Parse(data[2]);
			name=data[3];
			icon=int.Parse(data[4]);
			left_head=int.Parse(data[5]);
			dialog=data[6];
			mount_func=int.Parse(data[7]);
			sub_func=data[8];
			display_npc=int.Parse(data[9]);
			// position is text, whereas the following rule_discribe must be an integer; a row
			// missing column 11 throws after position is already set.
			position=data[10];
			rule_discribe=int.Parse(data[11]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_stage_npc_relation Error : " + e.ToString());
        }
	}
}
