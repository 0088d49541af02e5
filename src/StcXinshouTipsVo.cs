/*
 * Holds one row of the static_xinshou_tips table, parsed by position from eleven cells. comp_id,
 * level, check and direction stay as text, so level is a string here, not a number.
 */
using UnityEngine;
using System;
using LitJson;

public class StcXinshouTipsVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_xinshou_tips";
	
	public int id;
	public int talk_id;
	public int func_id;
	public string comp_id;
	public string level;
	public string check;
	public int num;
	public int offest;
	public string direction;
	public int priority;
	public int group;

	public StcXinshouTipsVo() { }

    /// <summary>
    /// Needs at least 11 cells. A non-numeric num in cell 6 is logged and leaves offest, direction,
    /// priority and group unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.talk_id = int.Parse(data[1]);
            this.func_id = int.Parse(data[2]);
            this.comp_id = data[3];
            this.level = data[4];
            this.check = data[5];
            this.num = int.Parse(data[6]);
            this.offest = int.Parse(data[7]);
            this.direction = data[8];
            this.priority = int.Parse(data[9]);
            this.group = int.Parse(data[10]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_xinshou_tips Error : " + e.ToString());
        }
    }
}
