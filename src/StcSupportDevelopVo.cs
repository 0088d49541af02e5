/*
 * Holds one row of the static_support_develop table. Parse fills its nine fields by position,
 * reading attr, name and desc as text and the rest with int.Parse.
 */
using UnityEngine;
using System;
using LitJson;

public class StcSupportDevelopVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_support_develop";
	
	public int id;
	public int kind;
	public int condition_1;
	public int condition_2;
	public int attr_type;
	public string attr;
	public int level;
	public string name;
	public string desc;

	public StcSupportDevelopVo() { }

    /// <summary>
    /// Needs at least nine cells. On any exception the catch logs the table name and returns,
    /// leaving fields from the failing cell onward unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.kind = int.Parse(data[1]);
            this.condition_1 = int.Parse(data[2]);
            this.condition_2 = int.Parse(data[3]);
            this.attr_type = int.Parse(data[4]);
            this.attr = data[5];
            this.level = int.Parse(data[6]);
            this.name = data[7];
            this.desc = data[8];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_support_develop Error : " + e.ToString());
        }
    }
}
