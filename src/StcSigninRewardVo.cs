/*
 * Holds one static_signin_reward row keyed by the upper-case ID. Parse reads seven columns, all
 * integers except reward in column 3, which is copied as text.
 */
using UnityEngine;

public class StcSigninRewardVo : StcVoBase
{

	public const string PRIMARY_KEY = "ID";
	
	public const string STC_NAME = "static_signin_reward";
	
	public int ID;

	public int month;

	public int order;

	public string reward;

	public int viplimit;

	public int vipmulti;

	public int effect;


    public StcSigninRewardVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			ID=int.Parse(data[0]);
			month=int.Parse(data[1]);
			order=int.Parse(data[2]);
			reward=data[3];
			// A row that ends at reward leaves viplimit, vipmulti and effect at 0.
			viplimit=int.Parse(data[4]);
			vipmulti=int.Parse(data[5]);
			effect=int.Parse(data[6]);
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_signin_reward Error : " + e.ToString());
        }
	}
}
