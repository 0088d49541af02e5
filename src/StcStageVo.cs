/*
 * Holds one row of the static_stage table, filled by Parse from a string array of 35 cells. Parse
 * overrides the method from StcVoBase and maps each cell by position to one field. Text cells are
 * stored as given, and the rest go through int.Parse. Any exception inside Parse is caught and
 * logged, so a bad row still yields an object: fields before the failing cell are set, and later
 * fields keep their earlier values.
 */
using UnityEngine;
using System;
using LitJson;

public class StcStageVo : StcVoBase
{
	/// <summary>
	/// PRIMARY_KEY holds the name of the id field, and STC_NAME matches the table name in Parse's
	/// error log.
	/// </summary>
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_stage";
	
	public int id;
	public string name;
	public int kind;
	public int sort;
	public int chapter_id;
	public int one_time;
	public int drain_stamina;
	public int daily_free_time;
	public int monster_id1;
	public int monster_id2;
	public int monster_id3;
	public int hero_exp;
	public int front_end_drop_id;
	public int box_prize;
	public int actual_drop_id;
	public int model_id;
	public string description;
	public int reward_coin;
	public int reward_exp;
	public int map_id;
	public int map_config_id;
	public string drama_script_1;
	public string drama_script_2;
	public string drama_script_3;
	public string drama_script_4;
	public int unlock_level;
	public string bgm;
	public int boss_head_id;
	public int prev_stage_id;
	public int prev_drama_id;
	public int offset_x;
	public int offset_y;
	public string address;
	public int icon_id;
	public string summary;

	public StcStageVo() { }

    /// <summary>
    /// Reads cells strictly by index, so data must keep the column order shown and hold at least 35
    /// entries; extra entries are ignored. A shorter array throws IndexOutOfRangeException at the
    /// first missing index, and the catch below logs it.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            // int.Parse here uses the current culture. A non-numeric or out-of-range cell throws,
            // and every field after it, from name through summary, is left unassigned.
            this.id = int.Parse(data[0]);
            this.name = data[1];
            this.kind = int.Parse(data[2]);
            this.sort = int.Parse(data[3]);
            this.chapter_id = int.Parse(data[4]);
            this.one_time = int.Parse(data[5]);
            this.drain_stamina = int.Parse(data[6]);
            this.daily_free_time = int.Parse(data[7]);
            this.monster_id1 = int.Parse(data[8]);
            this.monster_id2 = int.Parse(data[9]);
            this.monster_id3 = int.Parse(data[10]);
            this.hero_exp = int.Parse(data[11]);
            this.front_end_drop_id = int.Parse(data[12]);
            this.box_prize = int.Parse(data[13]);
            this.actual_drop_id = int.Parse(data[14]);
            this.model_id = int.Parse(data[15]);
            this.description = data[16];
            this.reward_coin = int.Parse(data[17]);
            this.reward_exp = int.Parse(data[18]);
            this.map_id = int.Parse(data[19]);
            this.map_config_id = int.Parse(data[20]);
            this.drama_script_1 = data[21];
            this.drama_script_2 = data[22];
            this.drama_script_3 = data[23];
            this.drama_script_4 = data[24];
            this.unlock_level = int.Parse(data[25]);
            this.bgm = data[26];
            this.boss_head_id = int.Parse(data[27]);
            this.prev_stage_id = int.Parse(data[28]);
            this.prev_drama_id = int.Parse(data[29]);
            this.offset_x = int.Parse(data[30]);
            this.offset_y = int.Parse(data[31]);
            this.address = data[32];
            this.icon_id = int.Parse(data[33]);
            this.summary = data[34];
        }
        catch (Exception e)
        {
            // The exception is logged and not rethrown, so Parse returns normally. On a fresh
            // instance, fields never reached stay 0 for ints and null for strings.
            Debug.LogError("Parse table static_stage Error : " + e.ToString());
        }
    }
}
