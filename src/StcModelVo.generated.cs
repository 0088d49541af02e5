using UnityEngine;
using System;

/// <summary>
/// One row of static_model with two float cells, scale and ui_scale.
/// </summary>
public class StcModelVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_model";

    public int id;    // 编号/*type=2*/
    public int kind;    // 类型/*type=2*/
    public string name;    // 名称/*type=1*/
    public string effect_id;    // 特效id/*type=1*/
    public float scale;    // 缩放/*type=5*/
    public int mirror;    // 镜像/*type=2*/
    public string model_path;    // 模型地址/*type=1*/
    public string png_path;    // 头像资源/*type=1*/
    public float ui_scale;    // ui缩放/*type=5*/
    public string extra;    // 额外数据/*type=1*/

    public StcModelVo()
    {

    }
    
    /// <summary>
    /// Both float cells use the invariant culture. A failure at scale leaves mirror, the paths,
    /// ui_scale and extra unset.
    /// </summary>
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            kind = int.Parse(data[1]);
            name = data[2];
            effect_id = data[3];
            scale = float.Parse(data[4], System.Globalization.CultureInfo.InvariantCulture);
            mirror = int.Parse(data[5]);
            model_path = data[6];
            png_path = data[7];
            ui_scale = float.Parse(data[8], System.Globalization.CultureInfo.InvariantCulture);
            extra = data[9];
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_model Error : " + e.ToString());
        }
    }
}
