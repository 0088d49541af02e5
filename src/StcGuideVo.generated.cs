/*
 * Holds one row of static_guide with twenty cells, indexes 0 to 19. Parse reads the ids, flags and
 * numeric options as integers. It keeps comp_id, talk, guide_position, check, offset and
 * talk_position as strings and does not split their contents. The first failing read ends the
 * method, so later fields keep their earlier values and the error is logged.
 */
using UnityEngine;
using System;

public class StcGuideVo : StcVoBase
{
    public const string PRIMARY_KEY = "id";
    public const string STC_NAME = "static_guide";

    public int id;    // 引导节点id/*type=2*/
    public int next_id;    // 下一个引导节点id/*type=2*/
    public int jump_id;    // 别的配置表(教程策划表)的跳转引导id/*type=2*/
    public int level;    // 等级限制如果为0，不限制/*type=2*/
    public int func_id;    // 引导完成功能id/*type=2*/
    public string comp_id;    // 哪个组件需要执行这个引导/*type=1*/
    public int is_over;    // 引导是否结束/*type=2*/
    public int npc_id;    // Npc--NPCvo中id/*type=2*/
    public int play_type;    // 播放类型 1:弹出文本 2:显示箭头 3:对话/*type=2*/
    public string talk;    // 文本内容/*type=1*/
    public string guide_position;    // 引导指针和遮罩都要用到的位置数据x,y/*type=1*/
    public int direction;    // 箭头方向: up, right, down, left/*type=2*/
    public int is_save;    // 是否需要保存数据库/*type=2*/
    public int is_unlock;    // 是否解锁/*type=2*/
    public int lua;    // 是否开启逻辑判断来保存或是执行下一步0否1是/*type=2*/
    public string check;    // C#方法名(逻辑执行判断是否执行下一步，或是直接保存)/*type=1*/
    public int root_id;    // 根据id赋值父节点，如果有填出当前节点挂载到root_id所在的瞬时引导节点上，如果为0则挂在当前节点/*type=2*/
    public string offset;    // 指针的位置偏移量x,y/*type=1*/
    public string talk_position;    // 文字的位置偏移量x,y/*type=1*/
    public int is_trigger;    // 是否触发：1 开启引导 0 关闭引导 2 取消当前引导但直接保存/*type=2*/

    public StcGuideVo()
    {

    }
    
    public override void Parse(string[] data)
    {
        try
        {
            id = int.Parse(data[0]);
            next_id = int.Parse(data[1]);
            jump_id = int.Parse(data[2]);
            level = int.Parse(data[3]);
            func_id = int.Parse(data[4]);
            comp_id = data[5];
            is_over = int.Parse(data[6]);
            npc_id = int.Parse(data[7]);
            play_type = int.Parse(data[8]);
            talk = data[9];
            guide_position = data[10];
            // direction is read with int.Parse, so its cell must hold integer text. A word here
            // throws FormatException and leaves direction through is_trigger unset.
            direction = int.Parse(data[11]);
            is_save = int.Parse(data[12]);
            is_unlock = int.Parse(data[13]);
            lua = int.Parse(data[14]);
            // check is stored as plain text, and nothing here looks it up or runs it.
            check = data[15];
            root_id = int.Parse(data[16]);
            offset = data[17];
            talk_position = data[18];
            // For a row of nineteen cells, data[19] throws after talk_position is set, so only
            // is_trigger keeps its earlier value.
            is_trigger = int.Parse(data[19]);
        }
        catch (Exception e)
        {
            Debug.LogError("Parse table static_guide Error : " + e.ToString());
        }
    }
}
