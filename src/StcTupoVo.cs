/*
 * Holds one row of the static_tupo table. Parse reads eleven cells by position, keeping the three
 * cost columns, attr, name and desc as text and the rest as ints.
 */
using UnityEngine;
using System;
using LitJson;

public class StcTupoVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_tupo";
	
	public int id;
	public int hero_node;
	public int tupo_level;
	public string cost_res;
	public string cost_hero;
	public string cost_item;
	public int need_level;
	public string attr;
	public int skill_count;
	public string name;
	public string desc;

	public StcTupoVo() { }

    /// <summary>
    /// A failing cell is logged and stops the fill there. For example, a bad need_level in cell 6
    /// leaves attr, skill_count, name and desc unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.hero_node = int.Parse(data[1]);
            this.tupo_level = int.Parse(data[2]);
            this.cost_res = data[3];
            this.cost_hero = data[4];
            this.cost_item = data[5];
            this.need_level = int.Parse(data[6]);
            this.attr = data[7];
            this.skill_count = int.Parse(data[8]);
            this.name = data[9];
            this.desc = data[10];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_tupo Error : " + e.ToString());
        }
    }
}
