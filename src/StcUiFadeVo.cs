/*
 * Holds one row of the static_ui_fade table, parsed from eight cells, with comp_id and comp_name
 * as text and the other six fields as ints.
 */
using UnityEngine;
using System;
using LitJson;

public class StcUiFadeVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_ui_fade";
	
	public int id;
	public int trigger_kind;
	public int fade_view_id;
	public string comp_id;
	public string comp_name;
	public int fade_id;
	public int delay;
	public int time;

	public StcUiFadeVo() { }

    /// <summary>
    /// delay and time are the last two cells. A row cut short at seven cells therefore throws at
    /// data[7], with every field but time already set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.trigger_kind = int.Parse(data[1]);
            this.fade_view_id = int.Parse(data[2]);
            this.comp_id = data[3];
            this.comp_name = data[4];
            this.fade_id = int.Parse(data[5]);
            this.delay = int.Parse(data[6]);
            this.time = int.Parse(data[7]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_ui_fade Error : " + e.ToString());
        }
    }
}
