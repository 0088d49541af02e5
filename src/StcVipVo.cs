/*
 * Holds one row of the static_vip table, filled by Parse from 21 cells. The sixteen text columns
 * vip_0 to vip_15 sit in cells 4 to 19 and are stored unparsed, and sort is the last cell.
 */
using UnityEngine;
using System;
using LitJson;

public class StcVipVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_vip";
	
	public int id;
	public string name;
	public string desc;
	public int is_show;
	public string vip_0;
	public string vip_1;
	public string vip_2;
	public string vip_3;
	public string vip_4;
	public string vip_5;
	public string vip_6;
	public string vip_7;
	public string vip_8;
	public string vip_9;
	public string vip_10;
	public string vip_11;
	public string vip_12;
	public string vip_13;
	public string vip_14;
	public string vip_15;
	public int sort;

	public StcVipVo() { }

    /// <summary>
    /// Needs at least 21 cells, and vip_N is read from data[N + 4], so vip_15 comes from data[19]
    /// and sort from data[20]. A row of 20 cells throws only at sort, after all other fields are
    /// set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.name = data[1];
            this.desc = data[2];
            this.is_show = int.Parse(data[3]);
            this.vip_0 = data[4];
            this.vip_1 = data[5];
            this.vip_2 = data[6];
            this.vip_3 = data[7];
            this.vip_4 = data[8];
            this.vip_5 = data[9];
            this.vip_6 = data[10];
            this.vip_7 = data[11];
            this.vip_8 = data[12];
            this.vip_9 = data[13];
            this.vip_10 = data[14];
            this.vip_11 = data[15];
            this.vip_12 = data[16];
            this.vip_13 = data[17];
            this.vip_14 = data[18];
            this.vip_15 = data[19];
            this.sort = int.Parse(data[20]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_vip Error : " + e.ToString());
        }
    }
}
