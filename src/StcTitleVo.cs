/*
 * Holds one row of the static_title table, filled by position from 12 cells. titlename is parsed
 * as an int, while titlequality, describe, platform, attribute and offset stay as text.
 */
using UnityEngine;
using System;
using LitJson;

public class StcTitleVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_title";
	
	public int id;
	public int titlename;
	public int titilekind;
	public string titlequality;
	public int activeId;
	public string describe;
	public int titileicon;
	public int validity;
	public string platform;
	public string attribute;
	public int isEffect;
	public string offset;

	public StcTitleVo() { }

    /// <summary>
    /// Needs at least 12 cells in this order. A non-numeric titlename in cell 1 throws and is
    /// logged, leaving every later field, from titilekind to offset, unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.titlename = int.Parse(data[1]);
            this.titilekind = int.Parse(data[2]);
            this.titlequality = data[3];
            this.activeId = int.Parse(data[4]);
            this.describe = data[5];
            this.titileicon = int.Parse(data[6]);
            this.validity = int.Parse(data[7]);
            this.platform = data[8];
            this.attribute = data[9];
            this.isEffect = int.Parse(data[10]);
            this.offset = data[11];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_title Error : " + e.ToString());
        }
    }
}
