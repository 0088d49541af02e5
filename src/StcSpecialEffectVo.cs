/*
 * Holds one static_special_effect row: Parse reads eleven columns. scale is parsed as an
 * invariant-culture float, tag, effect and emmiter_names are copied as text, and the rest are
 * parsed as integers.
 */
using UnityEngine;

public class StcSpecialEffectVo : StcVoBase
{

	public const string PRIMARY_KEY = "id";
	
	public const string STC_NAME = "static_special_effect";
	
	public int id;

	public string tag;

	public string effect;

	public int over_time;

	public float scale;

	public int playSpeed;

	public int revolve;

	public int topside;

	public int other;

	public int underfooting;

	public string emmiter_names;


    public StcSpecialEffectVo() 
    {
        
    }

	public override void Parse(string[] data)
	{
        try
        {
			id=int.Parse(data[0]);
			tag=data[1];
			effect=data[2];
			over_time=int.Parse(data[3]);
			// With the invariant culture, "1.5" is read as 1.5 whatever the device locale.
			scale=float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
			playSpeed=int.Parse(data[5]);
			revolve=int.Parse(data[6]);
			topside=int.Parse(data[7]);
			other=int.Parse(data[8]);
			underfooting=int.Parse(data[9]);
			emmiter_names=data[10];
        }
        catch (System.Exception e)
        {
            Debug.LogError("Parse table static_special_effect Error : " + e.ToString());
        }
	}
}
