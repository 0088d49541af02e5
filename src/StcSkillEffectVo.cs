/*
 * Holds one static_skill_effect row: Parse fills integers, text fields and five floats from the
 * string array in strict column order. A failure stops at the column that threw, logs the
 * exception with the table name, and leaves later fields at their defaults.
 */
using UnityEngine;
using System.Globalization;

public class StcSkillEffectVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_skill_effect";
	
	public int id;

	public int skill_id;

	public int kind;

	public int target;

	public string performance;

	public string fly_effect;

	public int fly_speed;

	public string hit_effect;

	public string hit_music;

	public float init_trigger_ratio;

	public float init_damage_ratio;

	public float init_damage_value;

	public float add_effect1;

	public float add_effect2;

	public string param1;

	public string param2;

	public string param3;

	public string param4;

	public string special_effect;

	public int is_hit;

	public int is_crit;


    public StcSkillEffectVo() 
    {
        
    }

	/// <summary>
	/// Twenty-one columns are read by index; the float columns use invariant-culture parsing.
	/// </summary>
	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			skill_id=int.Parse(data[1]);
			kind=int.Parse(data[2]);
			target=int.Parse(data[3]);
			performance=data[4];
			fly_effect=data[5];
			fly_speed=int.Parse(data[6]);
			hit_effect=data[7];
			hit_music=data[8];
			// Columns 9 to 13 are the only floats. "0.25" parses to 0.25 on any device locale, and
			// an empty cell throws FormatException.
			init_trigger_ratio=float.Parse(data[9], CultureInfo.InvariantCulture);
			init_damage_ratio=float.Parse(data[10], CultureInfo.InvariantCulture);
			init_damage_value=float.Parse(data[11], CultureInfo.InvariantCulture);
			add_effect1=float.Parse(data[12], CultureInfo.InvariantCulture);
			add_effect2=float.Parse(data[13], CultureInfo.InvariantCulture);
			// param1 to param4 and special_effect are kept as raw strings; nothing here checks
			// their format.
			param1=data[14];
			param2=data[15];
			param3=data[16];
			param4=data[17];
			special_effect=data[18];
			// is_hit and is_crit are plain ints with no range check, so values other than 0 and 1
			// are accepted.
			is_hit=int.Parse(data[19]);
			is_crit=int.Parse(data[20]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_skill_effect Error : " + e.ToString());
        }
	}
}
