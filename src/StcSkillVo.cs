/*
 * Holds one static_skill row of twenty-five columns, indices 0 to 24. Parse converts most columns
 * with int.Parse and trigger_ratio with invariant-culture float.Parse. It copies text columns such
 * as attack_time_point, level_up_formula and the descriptions unchanged.
 */
using UnityEngine;

public class StcSkillVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_skill";
	
	public int id;

	public int node_id;

	public string name;

	public int kind;

	public int trigger_type;

	public int interruptable;

	public int attach_skill_id;

	public int roll_before_attack;

	public int skill_attack;

	public int skill_attack_effect;

	public int roll_after_attack;

	public string attack_time_point;

	public string under_attack_action;

	public int turn_start;

	public int cast_interval;

	public float trigger_ratio;

	public string level_up_formula;

	public string skill_icon;

	public string skill_description1;

	public string skill_description2;

	public string skill_description3;

	public string level_up_description1;

	public int quality;

	public int level;

	public int show_type;


    public StcSkillVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			// A row with fewer than twenty-five entries fills every field up to its last index,
			// then throws IndexOutOfRangeException, which the catch logs.
			id=int.Parse(data[0]);
			node_id=int.Parse(data[1]);
			name=data[2];
			kind=int.Parse(data[3]);
			trigger_type=int.Parse(data[4]);
			interruptable=int.Parse(data[5]);
			attach_skill_id=int.Parse(data[6]);
			roll_before_attack=int.Parse(data[7]);
			skill_attack=int.Parse(data[8]);
			skill_attack_effect=int.Parse(data[9]);
			roll_after_attack=int.Parse(data[10]);
			attack_time_point=data[11];
			under_attack_action=data[12];
			turn_start=int.Parse(data[13]);
			cast_interval=int.Parse(data[14]);
			// trigger_ratio is the only float; "0.3" gives 0.3 regardless of the device's decimal
			// separator.
			trigger_ratio=float.Parse(data[15], System.Globalization.CultureInfo.InvariantCulture);
			// level_up_formula is stored as text and is not evaluated here.
			level_up_formula=data[16];
			skill_icon=data[17];
			skill_description1=data[18];
			skill_description2=data[19];
			skill_description3=data[20];
			level_up_description1=data[21];
			quality=int.Parse(data[22]);
			level=int.Parse(data[23]);
			show_type=int.Parse(data[24]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_skill Error : " + e.ToString());
        }
	}
}
