/*
 * Holds one static_signin_extra_reward row whose key field is the upper-case ID. Parse reads ID
 * and order as integers and reward as text.
 */
using UnityEngine;

public class StcSigninExtraRewardVo : StcVoBase
{

	public const string PRIMARY_KEY = "ID";
	
	public const string STC_NAME = "static_signin_extra_reward";
	
	public int ID;

	public int order;

	public string reward;


    public StcSigninExtraRewardVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			ID=int.Parse(data[0]);
			order=int.Parse(data[1]);
			reward=data[2];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_signin_extra_reward Error : " + e.ToString());
        }
	}
}
