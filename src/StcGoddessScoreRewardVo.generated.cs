/*
 * Holds one row of static_goddess_score_reward. Parse reads id and score as integers from cells 0
 * and 1 and stores cell 2 unchanged in reward.
 */
using UnityEngine;
using System;

public class StcGoddessScoreRewardVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_goddess_score_reward";

    public int id;    // 编号/*type=2*/
    public int score;    // 女神之塔积分/*type=2*/
    public string reward;    // 奖励/*type=3*/

    public StcGoddessScoreRewardVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            score = int.Parse(data[1]);
            // reward is a plain copy of the cell, so an empty or oddly formatted value is accepted
            // here.
            reward = data[2];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_goddess_score_reward Error : " + e.ToString());
        }
    }
}
