/*
 * Holds one static_robot row: Parse reads thirteen columns in order, converting the integer fields
 * and copying equip_ids, desc and heroIds as text.
 */
using UnityEngine;

public class StcRobotVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_robot";
	
	public int id;

	public int kind;

	public int player_hero_level;

	public int player_hero_tupo;

	public int hero_quality;

	public int hero_level;

	public int hero_tupo;

	public string equip_ids;

	public int equip_level;

	public int equip_num;

	public int robot_num;

	public string desc;

	public string heroIds;


    public StcRobotVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			kind=int.Parse(data[1]);
			player_hero_level=int.Parse(data[2]);
			player_hero_tupo=int.Parse(data[3]);
			hero_quality=int.Parse(data[4]);
			hero_level=int.Parse(data[5]);
			hero_tupo=int.Parse(data[6]);
			// Text columns such as equip_ids never throw on their content. A row shifted by one
			// column can therefore surface as a FormatException on a neighbouring int.Parse such
			// as equip_level.
			equip_ids=data[7];
			equip_level=int.Parse(data[8]);
			equip_num=int.Parse(data[9]);
			robot_num=int.Parse(data[10]);
			desc=data[11];
			heroIds=data[12];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_robot Error : " + e.ToString());
        }
	}
}
