/*
 * Holds one row of static_manifesto. Parse reads id, kind and language_id as integers from cells
 * 0, 1 and 4 and copies manifesto and describe unchanged.
 */
using UnityEngine;
using System;

public class StcManifestoVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_manifesto";

    public int id;    // 编号/*type=2*/
    public int kind;    // 修改项(kind=1（头像）   kind=2（头像框）  kind=3宣言）/*type=2*/
    public string manifesto;    // 宣言内容/*type=1*/
    public string describe;    // 描述/*type=1*/
    public int language_id;    // 宣言---StaticLanguageText id/*type=2*/

    public StcManifestoVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            manifesto = data[2];
            describe = data[3];
            // language_id is read last, so a bad value here still leaves both text fields set.
            language_id = int.Parse(data[4]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_manifesto Error : " + e.ToString());
        }
    }
}
