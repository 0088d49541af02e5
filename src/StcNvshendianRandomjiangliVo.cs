/*
 * Holds one static_nvshendian_randomjiangli row: Parse turns columns 0 and 2 into id and weight
 * and copies jiangli_neirong, allstar and show_reward as text.
 */
using UnityEngine;

public class StcNvshendianRandomjiangliVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_nvshendian_randomjiangli";
	
	public int id;

	public string jiangli_neirong;

	public int weight;

	public string allstar;

	public string show_reward;


    public StcNvshendianRandomjiangliVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			jiangli_neirong=data[1];
			// weight must be plain integer text; "2.5" throws here and leaves allstar and
			// show_reward null.
			weight=int.Parse(data[2]);
			allstar=data[3];
			show_reward=data[4];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_nvshendian_randomjiangli Error : " + e.ToString());
        }
	}
}
