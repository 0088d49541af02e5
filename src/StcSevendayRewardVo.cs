/*
 * Holds one static_sevenday_reward row: Parse reads ten columns, mixing integer ids with text
 * fields such as login_reward, shop_id and the two task_content columns.
 */
using UnityEngine;

public class StcSevendayRewardVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_sevenday_reward";
	
	public int id;

	public int title_id;

	public int desc_id;

	public string login_reward;

	/// <summary>
	/// shop_id is kept as text, unlike the other id fields.
	/// </summary>
	public string shop_id;

	public int task_title1_id;

	public string task_content1;

	public int task_title2_id;

	public string task_content2;

	public int shop_limit_num;


    public StcSevendayRewardVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			title_id=int.Parse(data[1]);
			desc_id=int.Parse(data[2]);
			login_reward=data[3];
			shop_id=data[4];
			task_title1_id=int.Parse(data[5]);
			task_content1=data[6];
			task_title2_id=int.Parse(data[7]);
			task_content2=data[8];
			// A row missing column 9 throws here, after every other field is already set.
			shop_limit_num=int.Parse(data[9]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_sevenday_reward Error : " + e.ToString());
        }
	}
}
