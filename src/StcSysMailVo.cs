/*
 * Holds one row of the static_sys_mail table. Parse reads id as an int from cell 0 and copies
 * title, content and reward from cells 1 to 3 as text.
 */
using UnityEngine;
using System;
using LitJson;

public class StcSysMailVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_sys_mail";
	
	public int id;
	public string title;
	public string content;
	public string reward;

	public StcSysMailVo() { }

    /// <summary>
    /// If id fails to parse, the catch logs it and none of the three text fields is set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.title = data[1];
            this.content = data[2];
            this.reward = data[3];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_sys_mail Error : " + e.ToString());
        }
    }
}
