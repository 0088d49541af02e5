/*
 * Holds one row of static_gonghui_zhiwei, mixing integer cells with text cells that Parse stores
 * without splitting. It reads ten cells, indexes 0 to 9, and the first failure stops the rest.
 */
using UnityEngine;
using System;

public class StcGonghuiZhiweiVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_gonghui_zhiwei";

    public int id;    // 编号/*type=2*/
    public string name;    // 职位名/*type=1*/
    public int kind;    // 种类 1：会长 2：副会长 3：精英 4：成员 5：见习生/*type=2*/
    public int next;    // 继任职位 在职位议事界面 如果当前职位可继任的职位 则可以进行选择/*type=2*/
    public int exp;    // 年度贡献值/*type=2*/
    public string desc;    // 描述（讨论界面）/*type=1*/
    public int reward;    // 奖励/*type=2*/
    /// <summary>
    /// normalAuth and superAuth are kept as raw strings, and any separators inside them are not
    /// processed here.
    /// </summary>
    public string normalAuth;    // 普通会长可管理的职位/*type=1*/
    public string superAuth;    // 超级会长可管理的职位/*type=1*/
    public int zhiweitype;    // 职位类型描述：1 会长或副会长2 除了会长或者副会长3 精英及其以下 4 成员及其以下 5 见习生及其以下/*type=2*/

    public StcGonghuiZhiweiVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            name = data[1];
            kind = int.Parse(data[2]);
            next = int.Parse(data[3]);
            exp = int.Parse(data[4]);
            desc = data[5];
            reward = int.Parse(data[6]);
            normalAuth = data[7];
            superAuth = data[8];
            zhiweitype = int.Parse(data[9]);
        }
        catch (Exception e)
        {
            // With only nine cells, data[9] throws after superAuth is set, so only zhiweitype
            // keeps its earlier value when this log line runs.
            Debug.LogError("Parse table static_gonghui_zhiwei Error : " + e.ToString());
        }
    }
}
