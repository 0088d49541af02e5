/*
 * Holds one row of the static_ui_morn table. Only id is numeric, and the other eight cells are
 * copied as strings in the order shown.
 */
using UnityEngine;
using System;
using LitJson;

public class StcUiMornVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_ui_morn";
	
	public int id;
	public string path_1;
	public string path_2;
	public string path_3;
	public string name;
	public string name2;
	public string desc;
	public string path_11;
	public string path_22;

	public StcUiMornVo() { }

    /// <summary>
    /// The catch can fire on a non-numeric id, which leaves all eight text fields unassigned, or on
    /// a row with fewer than nine cells, which leaves the fields from the first missing index on
    /// unassigned.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.path_1 = data[1];
            this.path_2 = data[2];
            this.path_3 = data[3];
            this.name = data[4];
            this.name2 = data[5];
            this.desc = data[6];
            this.path_11 = data[7];
            this.path_22 = data[8];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_ui_morn Error : " + e.ToString());
        }
    }
}
