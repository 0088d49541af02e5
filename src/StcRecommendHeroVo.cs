/*
 * Holds one static_recommend_hero row: only id in column 0 is parsed as an integer, while name,
 * group, battle, support and desc are copied as text from columns 1 to 5.
 */
using UnityEngine;

public class StcRecommendHeroVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_recommend_hero";
	
	public int id;

	public string name;

	public string group;

	public string battle;

	public string support;

	public string desc;


    public StcRecommendHeroVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			name=data[1];
			group=data[2];
			battle=data[3];
			support=data[4];
			desc=data[5];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_recommend_hero Error : " + e.ToString());
        }
	}
}
