/*
 * Holds one static_npc row of 58 columns, indices 0 to 57. Parse converts each column in sequence:
 * int.Parse for whole numbers, float.Parse with the invariant culture for scaling and attribute
 * values, and a plain copy for text fields such as name, head_id, model_id and skill_sort. A
 * failure at any column stops the remaining assignments. The exception goes to the Unity log and
 * is not rethrown, so the object can be left partly filled.
 */
using UnityEngine;
using System.Globalization;

public class StcNpcVo : StcVoBase
{

	/// <summary>
	/// PRIMARY_KEY holds the name of the id field below, and STC_NAME holds the table name that
	/// Parse also puts in its error message.
	/// </summary>
	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_npc";
	
	public int id;

	public int node;

	public int tupo;

	public int grow_id;

	public string name;

	public int sex;

	public int kind;

	public int level;

	public int star_level;

	public int quality;

	/// <summary>
	/// head_id, model_id and weapon_id are text columns copied as they are, unlike wing_id, which
	/// must parse as an integer.
	/// </summary>
	public string head_id;

	public string model_id;

	public string weapon_id;

	public int wing_id;

	/// <summary>
	/// model_scaling and the run of attributes from hp through hp_recovery are floats; every other
	/// numeric field is an int.
	/// </summary>
	public float model_scaling;

	public int career_id;

	public int normal_attack_type;

	public int hp_layer;

	public int init_rage;

	public int max_rage;

	public float hp;

	public float attack;

	public float physical_defence;

	public float magic_defence;

	public float agility;

	public float hit_rating;

	public float dodge_rating;

	public float crit_rating;

	public float crit_damage_rating;

	public float block_rating;

	public float resilience_rating;

	public float damage_increase_ratio;

	public float treatment_increase_ratio;

	public float hit_ratio;

	public float dodge_ratio;

	public float crit_ratio;

	public float crit_damage_ratio;

	public float block_ratio;

	public float resilience_ratio;

	public float hp_recovery;

	public int rage_recovery;

	public int normal_attack_id;

	public int skill_id1;

	public int skill_id2;

	public int skill_id3;

	public int skill_id4;

	public string skill_sort;

	public int combat_power;

	public int offset;

	public string description1;

	public string description2;

	public string description3;

	public int get_in_lottery;

	public string effect_id;

	public int group;

	public string resource;

	public int get_point;

	public int speak;


    public StcNpcVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			// A row shorter than 58 entries throws IndexOutOfRangeException at the first missing
			// index, and the catch below logs it.
			id=int.Parse(data[0]);
			node=int.Parse(data[1]);
			tupo=int.Parse(data[2]);
			grow_id=int.Parse(data[3]);
			name=data[4];
			sex=int.Parse(data[5]);
			kind=int.Parse(data[6]);
			level=int.Parse(data[7]);
			star_level=int.Parse(data[8]);
			quality=int.Parse(data[9]);
			head_id=data[10];
			model_id=data[11];
			weapon_id=data[12];
			wing_id=int.Parse(data[13]);
			// float.Parse uses the invariant culture, so values like 1.5 read the same in a comma
			// decimal locale.
			model_scaling=float.Parse(data[14], CultureInfo.InvariantCulture);
			career_id=int.Parse(data[15]);
			normal_attack_type=int.Parse(data[16]);
			hp_layer=int.Parse(data[17]);
			init_rage=int.Parse(data[18]);
			max_rage=int.Parse(data[19]);
			// Columns 20 to 39 are all float-parsed in one run. "12.5" gives 12.5, while "abc" or
			// an empty cell throws FormatException and leaves the rest of the row at defaults.
			hp=float.Parse(data[20], CultureInfo.InvariantCulture);
			attack=float.Parse(data[21], CultureInfo.InvariantCulture);
			physical_defence=float.Parse(data[22], CultureInfo.InvariantCulture);
			magic_defence=float.Parse(data[23], CultureInfo.InvariantCulture);
			agility=float.Parse(data[24], CultureInfo.InvariantCulture);
			hit_rating=float.Parse(data[25], CultureInfo.InvariantCulture);
			dodge_rating=float.Parse(data[26], CultureInfo.InvariantCulture);
			crit_rating=float.Parse(data[27], CultureInfo.InvariantCulture);
			crit_damage_rating=float.Parse(data[28], CultureInfo.InvariantCulture);
			block_rating=float.Parse(data[29], CultureInfo.InvariantCulture);
			resilience_rating=float.Parse(data[30], CultureInfo.InvariantCulture);
			damage_increase_ratio=float.Parse(data[31], CultureInfo.InvariantCulture);
			treatment_increase_ratio=float.Parse(data[32], CultureInfo.InvariantCulture);
			hit_ratio=float.Parse(data[33], CultureInfo.InvariantCulture);
			dodge_ratio=float.Parse(data[34], CultureInfo.InvariantCulture);
			crit_ratio=float.Parse(data[35], CultureInfo.InvariantCulture);
			crit_damage_ratio=float.Parse(data[36], CultureInfo.InvariantCulture);
			block_ratio=float.Parse(data[37], CultureInfo.InvariantCulture);
			resilience_ratio=float.Parse(data[38], CultureInfo.InvariantCulture);
			hp_recovery=float.Parse(data[39], CultureInfo.InvariantCulture);
			// rage_recovery switches back to int.Parse, so a fractional value such as "1.5" throws
			// here even though the neighbouring float columns accept it.
			rage_recovery=int.Parse(data[40]);
			normal_attack_id=int.Parse(data[41]);
			skill_id1=int.Parse(data[42]);
			skill_id2=int.Parse(data[43]);
			skill_id3=int.Parse(data[44]);
			skill_id4=int.Parse(data[45]);
			skill_sort=data[46];
			combat_power=int.Parse(data[47]);
			offset=int.Parse(data[48]);
			// The description, effect_id and resource columns keep whatever string the array holds
			// at that index, with no trimming or validation.
			description1=data[49];
			description2=data[50];
			description3=data[51];
			get_in_lottery=int.Parse(data[52]);
			effect_id=data[53];
			group=int.Parse(data[54]);
			resource=data[55];
			get_point=int.Parse(data[56]);
			speak=int.Parse(data[57]);
        }
        catch (System.Exception e)
        {
            // The catch covers the whole block, so one bad column leaves this object partly
            // filled, and the exception does not propagate to the caller.
            Debug.LogError("Parse table static_npc Error : " + e.ToString());
        }
	}
}
