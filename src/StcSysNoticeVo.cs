/*
 * Holds one row of the static_sys_notice table. Parse reads id as an int from cell 0 and copies
 * text, show and condition from cells 1 to 3 as strings.
 */
using UnityEngine;
using System;
using LitJson;

public class StcSysNoticeVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_sys_notice";
	
	public int id;
	public string text;
	public string show;
	public string condition;

	public StcSysNoticeVo() { }

    /// <summary>
    /// A non-numeric id, or a row under four cells, is logged and leaves the later fields
    /// unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.text = data[1];
            this.show = data[2];
            this.condition = data[3];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_sys_notice Error : " + e.ToString());
        }
    }
}
