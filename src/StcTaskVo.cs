/*
 * Holds one row of the static_task table, filled by Parse from 23 cells in fixed column order.
 * List-like columns such as next_task_ids and reward_drop_ids, and the three check points, are
 * kept as raw strings. Numeric columns go through int.Parse. An exception is logged, and the row
 * is left partly filled.
 */
using UnityEngine;
using System;
using LitJson;

public class StcTaskVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_task";
	
	public int id;
	public string name;
	public int group;
	public int kind;
	public int quality;
	public int prev_task_id;
	public string next_task_ids;
	public int show_level;
	public int sort;
	public int accept_level;
	public int auto_complete;
	public string task_start_id;
	public string task_end_id;
	public string task_description;
	public string check_point_1;
	public string check_point_2;
	public string check_point_3;
	public int relation_func_id;
	public string reward_drop_ids;
	public string findpath;
	public int vip_limit;
	public string vip_limit_desc;
	public int function_id;

	public StcTaskVo() { }

    /// <summary>
    /// Needs at least 23 cells, and data[22] is the last one read. A 22-cell row therefore throws
    /// IndexOutOfRangeException only after every other field is already set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.name = data[1];
            this.group = int.Parse(data[2]);
            this.kind = int.Parse(data[3]);
            this.quality = int.Parse(data[4]);
            // prev_task_id is an int while next_task_ids is text, so the cell at index 5 must be
            // numeric but the one at index 6 may hold any string.
            this.prev_task_id = int.Parse(data[5]);
            this.next_task_ids = data[6];
            this.show_level = int.Parse(data[7]);
            this.sort = int.Parse(data[8]);
            this.accept_level = int.Parse(data[9]);
            this.auto_complete = int.Parse(data[10]);
            this.task_start_id = data[11];
            this.task_end_id = data[12];
            this.task_description = data[13];
            this.check_point_1 = data[14];
            this.check_point_2 = data[15];
            this.check_point_3 = data[16];
            this.relation_func_id = int.Parse(data[17]);
            this.reward_drop_ids = data[18];
            this.findpath = data[19];
            this.vip_limit = int.Parse(data[20]);
            this.vip_limit_desc = data[21];
            this.function_id = int.Parse(data[22]);
        }
        catch (Exception e)
        {
            // The error is logged and not rethrown, so the object still comes back with the fields
            // parsed so far.
            Debug.LogError("Parse table static_task Error : " + e.ToString());
        }
    }
}
