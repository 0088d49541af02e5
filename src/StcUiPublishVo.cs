/*
 * Holds one row of the static_ui_publish table. id comes from int.Parse on cell 0, and the six
 * remaining cells are stored as text, including folder in cell 5.
 */
using UnityEngine;
using System;
using LitJson;

public class StcUiPublishVo : StcVoBase
{
	public const string PRIMARY_KEY = "id";
	public const string STC_NAME = "static_ui_publish";
	
	public int id;
	public string path_1;
	public string name;
	public string desc;
	public string path_2;
	public string folder;
	public string path_3;

	public StcUiPublishVo() { }

    /// <summary>
    /// A row shorter than seven cells throws at the first missing index. The catch logs it and
    /// keeps the fields already set.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            this.id = int.Parse(data[0]);
            this.path_1 = data[1];
            this.name = data[2];
            this.desc = data[3];
            this.path_2 = data[4];
            this.folder = data[5];
            this.path_3 = data[6];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_ui_publish Error : " + e.ToString());
        }
    }
}
