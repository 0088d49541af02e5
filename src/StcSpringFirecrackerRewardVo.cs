/*
 * Holds one static_spring_firecracker_reward row: Parse reads id and num as integers from columns
 * 0 and 1 and copies reward from column 2 as text.
 */
using UnityEngine;

public class StcSpringFirecrackerRewardVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_spring_firecracker_reward";
	
	public int id;

	public int num;

	public string reward;


    public StcSpringFirecrackerRewardVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			num=int.Parse(data[1]);
			reward=data[2];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_spring_firecracker_reward Error : " + e.ToString());
        }
	}
}
