/*
 * Holds one static_npc_group row, filled by Parse from eleven columns in fixed order. The integer
 * columns go through int.Parse, while name, permanent_dialogue and formation_group are copied as
 * raw text.
 */
using UnityEngine;

public class StcNpcGroupVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_npc_group";
	
	public int id;

	public string name;

	public int kind;

	public int level;

	public int head_id;

	public int action_id;

	public string permanent_dialogue;

	public int mount_func_id;

	public string formation_group;

	public int display_npc;

	public int battle_power;


    public StcNpcGroupVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			// Columns are read strictly in order. For a row of {"5","x","bad",...}, id and name
			// are set, then kind throws, so kind and every later field keep their defaults and the
			// error is only logged.
			id=int.Parse(data[0]);
			name=data[1];
			kind=int.Parse(data[2]);
			level=int.Parse(data[3]);
			head_id=int.Parse(data[4]);
			action_id=int.Parse(data[5]);
			permanent_dialogue=data[6];
			mount_func_id=int.Parse(data[7]);
			formation_group=data[8];
			display_npc=int.Parse(data[9]);
			battle_power=int.Parse(data[10]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_npc_group Error : " + e.ToString());
        }
	}
}
