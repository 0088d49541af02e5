using System;

namespace Proto {
	#region Enumerations

	/// <summary>
	/// 协议命令(指定了前四位用途共测)
	/// </summary>
	public enum CMD {
		/// <summary>
		/// Every member's number is the code sent over the wire, so it must match the server's
		/// value. Renaming a member is harmless, but renumbering, reusing or reordering values
		/// changes which message the client sends or how it reads a reply. Zero is the default of
		/// any uninitialised CMD field, so it doubles as "no command".
		/// </summary>
		NONE = 0,
		#region 通用协议(0000~0999)

		/// <summary>
		/// Ping
		/// </summary>
		HEART_BEAT = 1,
		/// <summary>
		/// 协议系统组件状态
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SysNo</term>
		/// <description>系统编号</description>
		/// </item>
		/// <item>
		/// <term>CompNo</term>
		/// <description>组件编号</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>Status</term>
		/// <description>状态 Ok(1):正常，Cancel(2):关闭</description>
		/// </item>
		/// <item>
		/// <term>StatusMsg</term>
		/// <description>状态信息(运维人员看)</description>
		/// </item>
		/// <item>
		/// <term>OpenMsg</term>
		/// <description>系统消息，如果为非空，正常界面应该屏蔽，也应该弹出这个消息的提示框。</description>
		/// </item>
		/// <item>
		/// <term>ImgId</term>
		/// <description>消息提示框上的图片资源 ID </description>
		/// </item>
		/// <item>
		/// <term>Type</term>
		/// <description>消息显示框类型 1:没有图片大框(现在的显示)، 2:带图片小框(暂定)</description>
		/// </item>
		/// </list>
		PROTOCOL_STATUS = 2,
		/// <summary>
		/// Codes below 1000 form the shared block the summary reserves for common use, separate
		/// from any single feature.
		/// </summary>
		BATTLE_ERROR_NOTI = 3,	// 开启替换战斗出错通知
		TEST = 4,	// 测试消息

		#endregion

		#region 用户操作(2000)

		/// <summary>
		/// 登录
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>Server</term>
		/// <description>游戏服务器(城池服务器)ID</description>
		/// </item>
		/// <item>
		/// <term>PlayerId</term>
		/// <description>角色ID</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>PlayerId</term>
		/// <description>角色编号(可能由城池服务器决定，创建失败为空)</description>
		/// </item>
		/// </list>
		LOGIN = 2001,
		// 角色信息
		/// <summary>
		/// 创建角色
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>PlayerId</term>
		/// <description>角色ID</description>
		/// </item>
		/// <item>
		/// <term>Nickname</term>
		/// <description>角色名</description>
		/// </item>
		/// <item>
		/// <term>Server</term>
		/// <description>创角服务器</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>PlayerId</term>
		/// <description>角色ID</description>
		/// </item>
		/// </list>
		CREATE_PLAYER = 2002,
		/// <summary>
		/// 角色信息通知
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>PlayerId</term>
		/// <description>角色ID(区分以前途设定的角色ID，此处指角色属性)</description>
		/// </item>
		/// <item>
		/// <term>Nickname</term>
		/// <description>角色名</description>
		/// </item>
		/// <item>
		/// <term>Gender</term>
		/// <description>性别 1:男 2:女</description>
		/// </item>
		/// <item>
		/// <term>Level</term>
		/// <description>玩家级数</description>
		/// </item>
		/// <item>
		/// <term>Exp</term>
		/// <description>玩家经验</description>
		/// </item>
		/// <item>
		/// <term>VipLv</term>
		/// <description>玩家VIP等级</description>
		/// </item>
		/// <item>
		/// <term>VipExp</term>
		/// <description>玩家VIP经验</description>
		/// </item>
		/// <item>
		/// <term>Diamond</term>
		/// <description>钻石</description>
		/// </item>
		/// <item>
		/// <term>Gold</term>
		/// <description>元宝</description>
		/// </item>
		/// <item>
		/// <term>Stamina</term>
		/// <description>体力</description>
		/// </item>
		/// <item>
		/// <term>StaminaLastRecoverTime</term>
		/// <description>体力上次回复时间</description>
		/// </item>
		/// <item>
		/// <term>NextLevelExp</term>
		/// <description>下一级经验</description>
		/// </item>
		/// <item>
		/// <term>Power</term>
		/// <description>玩家实力(武将战力之和)</description>
		/// </item>
		/// <item>
		/// <term>HeroActor</term>
		/// <description>(主)武将编号</description>
		/// </item>
		/// <item>
		/// <term>SideActor</term>
		/// <description>(副)武将编号</description>
		/// </item>
		/// <item>
		/// <term>LearnLevel</term>
		/// <description>学习等级</description>
		/// </item>
		/// <item>
		/// <term>PracticeLevel</term>
		/// <description>修炼等级</description>
		/// </item>
		/// <item>
		/// <term>SwapPower</term>
		/// <description>武道实力</description>
		/// </item>
		/// <item>
		/// <term>Heroes</term>
		/// <description>主角相关信息</description>
		/// </item>
		/// <item>
		/// <term>NewbieGuide</term>
		/// <description>新手引导 1:引导完成 for flash</description>
		/// </item>
		/// <item>
		/// <term>RechargeDiamond</term>
		/// <description>充值获得钻石数量</description>
		/// </item>
		/// <item>
		/// <term>GmFlag</term>
		/// <description>GM模式 1:开 0:关</description>
		/// </item>
		/// <item>
		/// <term>GuideStep</term>
		/// <description>服务器引导步骤，-1表示完成新手引导</description>
		/// </item>
		/// </list>
		PLAYER_INFO_NOTIFY = 2003,
		/// <summary>
		/// 创角随机名字
		/// </summary>
		RANDOM_NAME = 2004,
		/// <summary>
		/// 查看其它玩家信息
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>OtherPlayerId</term>
		/// <description>查看玩家ID</description>
		/// </item>
		/// <item>
		/// <term>OtherServer</term>
		/// <description>查看玩家服务器ID(包含跨服)</description>
		/// </item>
		/// <item>
		/// <term>Type</term>
		/// <description>操作类型(见 OperateType)。 OPT_TEAM_DISLPLAY(1)查看队伍申请者和好友列表时查看玩家信息</description>
		/// </item>
		/// <item>
		/// <term>PetId</term>
		/// <description>要查看玩家的佩戴的灵宠id</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>OtherPlayerId</term>
		/// <description>玩家编号</description>
		/// </item>
		/// <item>
		/// <term>Nickname</term>
		/// <description>玩家名字</description>
		/// </item>
		/// <item>
		/// <term>Gender</term>
		/// <description>性别 1:男 2:女</description>
		/// </item>
		/// <item>
		/// <term>VipLv</term>
		/// <description>Vip等级</description>
		/// </item>
		/// <item>
		/// <term>Ability</term>
		/// <description>玩家综合评分</description>
		/// </item>
		/// <item>
		/// <term>Sculpture</term>
		/// <description>玩家雕像</description>
		/// </item>
		/// <item>
		/// <term>Equips</term>
		/// <description>玩家装备</description>
		/// </item>
		/// <item>
		/// <term>QQVip</term>
		/// <description>QQ黄钻</description>
		/// </item>
		/// <item>
		/// <term>QQLevel</term>
		/// <description>QQ黄钻等级</description>
		/// </item>
		/// <item>
		/// <term>QQStatus</term>
		/// <description>QQ黄钻状态</description>
		/// </item>
		/// <item>
		/// <term>QQGodVIP</term>
		/// <description>QQ黄钻大神标志</description>
		/// </item>
		/// <item>
		/// <term>QQYearVIP</term>
		/// <description>QQ黄钻年费标志</description>
		/// </item>
		/// <item>
		/// <term>PrivilegeInfo</term>
		/// <description>特权信息</description>
		/// </item>
		/// <item>
		/// <term>Avatar</term>
		/// <description>用户头像</description>
		/// </item>
		/// <item>
		/// <term>Type</term>
		/// <description>指定通信类型</description>
		/// </item>
		/// <item>
		/// <term>NeedQueryOtherInfo</term>
		/// </item>
		/// </list>
		GET_PLAYER_ONLINE_DATA = 2005,
		/// <summary>
		/// buff武将换装模型变化
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Type</term>
		/// <description>通知类型 1:加新buff 2:buff模型变化 3:buff消失</description>
		/// </item>
		/// <item>
		/// <term>Cond1</term>
		/// <description>具体描述条件1 Type==2时代表newFasionNo</description>
		/// </item>
		/// <item>
		/// <term>Cond2</term>
		/// <description>具体描述条件2</description>
		/// </item>
		/// </list>
		WEAR_CHANGE_NOTIFY = 2006,
		/// <summary>
		/// 系统当前时间同步通知
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SystemTime</term>
		/// <description>系统当前的时间(毫秒)</description>
		/// </item>
		/// </list>
		SYSTEM_TIME_NOTIFY = 2007,
		/// <summary>
		/// 玩家上线时所在的场景通知
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SceneNo</term>
		/// <description>场景编号</description>
		/// </item>
		/// <item>
		/// <term>X</term>
		/// <description>x </description>
		/// </item>
		/// <item>
		/// <term>Y</term>
		/// <description>y </description>
		/// </item>
		/// </list>
		ONLINE_SCENE_NOTIFY = 2008,
		/// <summary>
		/// 玩家等级VIP等级信息通知
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Level</term>
		/// <description>玩家级数</description>
		/// </item>
		/// <item>
		/// <term>VipInfo</term>
		/// <description>Vip信息</description>
		/// </item>
		/// </list>
		PLAYER_LEVEL_VIP_INFO_NOTIFY = 2009,
		// 聊天
		/// <summary>
		/// 聊天用的玩家信息(单条)
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Channel</term>
		/// <description>频道 1:国家 if(Channel==1) 6:全服</description>
		/// </item>
		/// <item>
		/// <term>PlayerData</term>
		/// <description>玩家信息</description>
		/// </item>
		/// </list>
		P_T_CHAT_PLAYER_INFO = 2010,
		/// <summary>
		/// 界面相关配置
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SystemSettings</term>
		/// <description>界面相关配置</description>
		/// </item>
		/// </list>
		SYSTEM_SETTINGS = 2011,
		/// <summary>
		/// 界面相关配置通知
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SystemSettings</term>
		/// <description>界面相关配置</description>
		/// </item>
		/// </list>
		SYSTEM_SETTINGS_NOTIFY = 2012,
		/// <summary>
		/// These three take the next free codes after SYSTEM_SETTINGS_NOTIFY and carry only a short
		/// comment, with no field list.
		/// </summary>
		BATTLE_SVR_CLOSE_NOTIFY = 2013,	// 战斗服关闭通知
		P_T_CHAT_EXTRA_NOTIFY = 2014,	// 聊天信息额外内容的通知
		CLIENT_LOAD_FINISH = 2015,	// 客户端加载完成
		#endregion

		#region 队伍相关(2020~)
		/// <summary>
		/// Cmd2020	创建队伍
		/// CreateTeamReq
		/// </summary>
		TEAM_CREATE = 2020,
		/// <summary>
		/// Cmd2021.队伍创建notify
		/// 玩家自己的队伍已经创建完成
		/// CreateTeamRes
		/// </summary>
		TEAM_CREATE_NOTIFY = 2021,
		/// <summary>
		/// Cmd2022	获取队伍列表
		/// GetTeamListReq
		/// </summary>
		TEAM_LIST = 2022,
		/// <summary>
		/// Cmd2023	踢人
		/// KickReq
		/// </summary>
		TEAM_KICK = 2023,
		/// <summary>
		/// Cmd2024	踢人Notify
		/// 玩家被踢出队伍通知
		/// KickNotify
		/// </summary>
		TEAM_KICK_NOTIFY = 2024,
		/// <summary>
		/// Cmd2025	进入队伍
		/// EnterTeamReq
		/// </summary>
		TEAM_ENTER = 2025,
		/// <summary>
		/// Cmd2026	进入队伍Notify
		/// 玩家自己加入队伍Notify
		/// EnterTeamNotify
		/// </summary>
		TEAM_ENTER_NOTIFY = 2026,
		/// <summary>
		/// Cmd2027	获取队伍信息
		/// GetTeamInfoReq
		/// </summary>
		TEAM_GET_INFO = 2027,
		/// <summary>
		/// Cmd2028	其他玩家队伍Notify
		/// 自己队伍信息变更Notify
		/// TeamInfoNotify
		/// </summary>
		TEAM_INFO_NOTIFY = 2028,
		/// <summary>
		/// Cmd2029	退出队伍面板
		/// TeamPanelCloseReq
		/// </summary>
		TEAM_PANEL_CLOSE = 2029,
		/// <summary>
		/// Cmd2030	离开队伍
		/// LeaveTeamReq
		/// </summary>
		TEAM_LEAVE = 2030,
		/// <summary>
		/// Cmd2031	离开队伍Notify
		/// 玩家离开队伍
		/// LeaveTeamNotify
		/// </summary>
		TEAM_LEAVE_NOTIFY = 2031,
		/// <summary>
		/// Cmd2032	修改队伍属性
		/// SettingTeamReq
		/// </summary>
		TEAM_SETTING = 2032,
		/// <summary>
		/// Cmd2033	应答好友组队邀请
		/// TeamReplyReq
		/// </summary>
		TEAM_REPLY = 2033,
		/// <summary>
		/// Cmd2034.队伍会话通知
		/// 队伍会话通知
		/// TeamReplyNotify
		/// </summary>
		TEAM_REPLY_NOTIFY = 2034,
		/// <summary>
		/// Cmd2035	队伍成员增加或减少
		/// TeamCountChangeNotify
		/// </summary>
		TEAM_COUNT_CHANGE_NOTIFY = 2035,
		/// <summary>
		/// Cmd2036	自动添加队伍人数
		/// AddTeamAutoReq
		/// </summary>
		TEAM_AUTO = 2036,
		/// <summary>
		/// Cmd2037	队伍成员信息同步,服务器端处理，不需要Request
		/// TeamMemSynNotify
		/// </summary>
		TEAM_MEMBER_SYN_NOTIFY = 2037,
		/// <summary>
		/// Cmd2038	受邀弹出框
		/// TeamInvitedNotify
		/// </summary>
		TEAM_INVITED_NOTIFY = 2038,
		/// <summary>
		/// Cmd2039	展示队员信息,不需要Request
		/// TeamMemInfoNotify
		/// </summary>
		TEAM_MEM_INFO_NOTIFY = 2039,
		/// <summary>
		/// Cmd2040	队伍准备
		/// TeamReadyReq
		/// </summary>
		TEAM_READY = 2040,
		/// <summary>
		/// Cmd2041	设置队伍密码
		/// TeamPwdReq
		/// </summary>
		TEAM_PWD = 2041,
		/// <summary>
		/// Cmd2042	切换武将
		/// ChangeHeroReq
		/// </summary>
		TEAM_CHANGEHERO = 2042,
		/// <summary>
		/// Cmd2043	队长开始组队
		/// StartTeamReq
		/// </summary>
		TEAM_START = 2043,
		/// <summary>
		/// Per its note, the first hero in the formation sent with this request is treated as the
		/// team leader.
		/// </summary>
		TEAM_BU_ZHEN = 2044,	// 组队战斗布阵{第一武将作为队长}
		TEAM_BUZHEN_NOTIFY = 2045,	// 组队战斗布阵通知
		/// <summary>
		/// Cmd2046	解散队伍
		/// DismissTeamReq
		/// </summary>
		TEAM_DISMISS = 2046,
		/// <summary>
		/// Cmd2047	解散队伍通知
		/// DismissTeamNotify
		/// </summary>
		TEAM_DISMISS_NOTIFY = 2047,
		/// <summary>
		/// Cmd2048	终止队伍进度
		/// StopTeamReq
		/// </summary>
		TEAM_STOP = 2048,
		/// <summary>
		/// Cmd2049	终止组队通知
		/// StopTeamNotify
		/// </summary>
		TEAM_STOP_NOTIFY = 2049,
		/// <summary>
		/// These two codes come after the battle block's 2050–2053 even though they sit in the team
		/// region. The region headings only group members in the source, and the number is what the
		/// server matches.
		/// </summary>
		TEAM_CHANGE_NAME = 2054,
		TEAM_START_NOTIFY = 2055,		// 队长可以开始战斗了
		#endregion

		#region 关卡战斗(2050~2055)
		/// <summary>
		/// 战斗推送动作
		/// </summary>
		BATTLE_ACTION_NOTIFY = 2050,
		/// <summary>
		/// 开启手动战斗(战斗外)
		/// </summary>
		BATTLE_MANUAL = 2051,
		/// <summary>
		/// 关卡战报
		/// </summary>
		BATTLE_TEST = 2052,
		/// <summary>
		/// This is the last code in the 2050–2055 range named by the region. 2054 and 2055 belong
		/// to the team commands above, so any new battle code needs a number outside them.
		/// </summary>
		BATTLE_TEST_START_NOTIFY = 2053,
		#endregion


		/// <summary>
		/// 关卡战斗开始
		/// </summary>
		GUAJI_PLAY_START = 2060,

		#region 锦囊计
		/// <summary>
		/// These codes sit inside the 2100–2199 span given for the QQ region below. A new code in
		/// that span must not collide with them.
		/// </summary>
		TOWER_INFO = 2190,		// 锦囊计信息
		TOWER_RANK = 2191,		// 锦囊计排行榜
		TOWER_JUMP = 2192,		// 跳到指定等级
		TOWER_SCORE_REWARD = 2193,	// 领取积分奖励
		TOWER_RANK_REWARD = 2194,	// 领取排行奖励
		TOWER_BUY = 2195,			// 领取购买
		#endregion

		#region Qq会员特权相关协议(2100~2199)
		/// <summary>
		/// These run from 2100 to 2109 and stay below the tower codes at 2190, leaving 2110–2189
		/// unused in this enum.
		/// </summary>
		QQ_ADDGOODS = 2100,	// 友方Q点支付
		QQ_NEW_GIFT = 2101,	// Q族-领取新手礼包
		QQ_DAY_NORMAL_GIFT = 2102,	// Q族-领取日礼包
		QQ_DAY_HIGH_GIFT = 2103,	// Q族-领取加强日礼包
		QQ_LEVEL_GIFT = 2104,	// Q族-领取等级礼包
		QQ_GIFT_INFO = 2105,	//Q族礼包信息
		QQ_GET_TOKEN = 2106,	//获取支付跳转的token
		QQ_Gift_GET = 2107,	// q族大冲级等级礼包
		QQ_DAY_INVITE_REWARD_INFO = 2108,
		QQ_GET_DAY_INVITE_REWARD = 2109,
		#endregion
		#region 功能相关表(4000)
		/// <summary>
		/// 功能相关剩余时间处理
		/// udp or tcp
		/// 功能开启时间(相关次数)通知，这个协议，第一次只发一次，之后再更新，只有CD时间走timer。
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>List</term>
		/// <description>C</description>
		/// </item>
		/// </list>
		FUNCTION_OPEN_TIME_NOTIFY = 4101,	// 用于更新ST与前端的时间偏移
		/// <summary>
		/// Its number is one above FUNCTION_OPEN_TIME_NOTIFY and well away from the 4010–4029 bag
		/// block that follows, despite the "4000" in this region's heading.
		/// </summary>
		FUNCTION_TIMES_NOTIFY = 4102,
		#endregion
		#region 背包功能(4010~4029)
		/// <summary>
		/// The bag codes skip from 4010 to 4020. EQUIP_BAG takes 4020 and the sell, use and show
		/// requests follow one after another.
		/// </summary>
		NORMAL_BAG = 4010,             // 道具背包
		/// <summary>
		/// 装备背包
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>Type</term>
		/// <description>背包类型 1:背包装备 2:佩戴装备</description>
		/// </item>
		/// <item>
		/// <term>PlayerId</term>
		/// <description>玩家编号</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>Num</term>
		/// <description>背包大小</description>
		/// </item>
		/// <item>
		/// <term>Equips</term>
		/// <description>装备</description>
		/// </item>
		/// </list>
		EQUIP_BAG = 4020,
		/// <summary>
		/// 道具出售
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>List</term>
		/// <description>出售物品编号</description>
		/// </item>
		/// <item>
		/// <term>Type</term>
		/// <description>类型 1:装备 2:道具</description>
		/// </item>
		/// </list>
		BAG_ITEM_SELL = 4021,             // 物品出售
		/// <summary>
		/// 道具使用
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>ItemNo</term>
		/// <description>道具编号</description>
		/// </item>
		/// <item>
		/// <term>ItemCount</term>
		/// <description>道具数量</description>
		/// </item>
		/// </list>
		BAG_ITEM_USE = 4022,             // 物品使用
		/// <summary>
		/// 装备、道具查看
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>Type</term>
		/// <description>类型 1:装备 2:道具</description>
		/// </item>
		/// <item>
		/// <term>ItemNo</term>
		/// <description>物品编号</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>Type</term>
		/// <description>类型 1:装备 2:道具</description>
		/// </item>
		/// <item>
		/// <term>Equip</term>
		/// <description>装备信息</description>
		/// </item>
		/// <item>
		/// <term>Drop</term>
		/// <description>掉落</description>
		/// </item>
		/// </list>
		SHOW_ITEM = 4023,             // 展示物品
		#endregion
		#region 战神演武(4030~4042)
		/// <summary>
		/// Arena codes run one after another from 4030 to 4042 with no gaps, so a new arena code
		/// would have to go above 4042.
		/// </summary>
		ARENA_INFO = 4030,				// 战神演武信息
		ARENA_CHALLENGE = 4031,			// 挑战
		ARENA_CLEAR_CD = 4032,			// 清除冷却时间
		ARENA_CLEAR_CD_DIAMOND = 4033,	// 钻石清除冷却时间
		ARENA_BUY_TIMES = 4034,			// 购买演武次数
		ARENA_SET_MANIFESTO = 4035,		// 创建自己的宣言
		ARENA_CHANGE_ENEMY = 4036,		// 换一批对手
		ARENA_GET_RANK_REWARD = 4037,	// 领取排名奖励
		ARENA_GET_RANK_LIST = 4038,		// 获取排行榜
		ARENA_REPORT_INFO = 4039,		// 战报信息
		ARENA_MULTI_CHALLENGE = 4040,	// 扫荡
		ARENA_LEAVE = 4041,				// 退出战神演武
		ARENA_REPORT_NOTIFY = 4042,		// 战报
		#endregion
		#region 小乔月旦功能(【PRD#2.30】4050~4061)
		/// <summary>
		/// Competition codes fill 4050–4061 in order. The gamble request, reward and auto-reward
		/// notice are separate codes, so a client handling all three must register each one.
		/// </summary>
		COMPETE_INFO = 4050,    //小乔月旦信息
		COMPETE_PLAYER_DISPLAY = 4051,	//小乔月旦中玩家赛程信息
		COMPETE_STAGE_INFO = 4052, //小乔月旦每阶段信息
		COMPETE_GROUP_STAGE_INFO = 4053,    // 分组赛阶段信息
		COMPETE_STATUS_TIME_NOTIFY = 4054,	//从城池服获取的服务器状态及时间信息
        COMPETE_GAMBLE_INFO = 4055, //小乔月旦赌注信息
        COMPETE_GAMBLE = 4056, // 小乔月旦进行下注
        COMPETE_GAMBLE_REWARD = 4057,//小乔月旦领取下注奖励
        COMPETE_GAMBLE_REWARD_NOTIFY = 4058,	// 小乔月旦自动发放下注奖励
        COMPETE_PLAYER_RANK_INFO = 4059,    // 小乔月旦获取自己的结算信息
        COMPETE_GET_RANK_REWARD = 4060,	// 小乔月旦领取排名奖励
		COMPETE_OPEN_TIME = 4061,	// 小乔月旦是否开放
		#endregion
		#region 七天乐功能(4070~4075)
		/// <summary>
		/// Seven-day codes fill 4070–4075. PLAYER_FIRST_BATTLE follows at 4080, outside any region.
		/// </summary>
		SEVEN_DAY_INFO = 4070,				// 七天乐信息
		SEVEN_DAY_GET_REWARD = 4071,		// 七天乐领取奖励
		SEVEN_DAY_NOTIFY = 4072,			// 七天乐信息推送
		SEVEN_DAY_TIME_STAMP = 4073,		// 七天乐时间推送
		SEVEN_DAY_SHOP_SELL_OUT_NOTIFY = 4074,	// 七天乐商店售空推送
		SEVEN_DAY_AVAI_NUM = 4075,	// 七天乐商店等售数量
		#endregion
		PLAYER_FIRST_BATTLE = 4080,	// 玩家第一次战斗通知(判断效果功能)
		#region 跨服战(4200~4250)

		/// <summary>
		/// Cross-server battle codes run without gaps from 4200 to 4240, and requests and their
		/// notices are interleaved. The 4241–4250 end of the region's range is still free.
		/// </summary>
		BG_INFO = 4200,			// 跨服战基本信息
		BG_TEAM_INFO = 4201,	// 可报名队伍展示
		BG_TEAM_NEW_MEM_NOTIFY = 4202,	// 新组队员加入
		BG_TEAM_MEM_INFO_NOTIFY = 4203,	// 队伍情报通知
		BG_REG = 4204,			// 报名请求
		BG_REG_NOTIFY = 4205,	// 成功报名通知
		BG_LEAVE = 4206,		// 离开阵营
		BG_LEAVE_NOTIFY = 4207,	// 开战前，离开阵营通知
		BG_BTL_LEAVE_NOTIFY = 4208,	// 战斗阶段，离开阵营通知
		BG_START_NOTIFY = 4209,	// 战斗开始
		BG_ENTER = 4210,		// 剩余玩家，进入战斗场景
		BG_CHECK = 4211,		// 查询玩家状态
		BG_TEAM_DISMISS_NOTIFY = 4212,	// 队伍解散
		BG_TIMEOUT_LEAVE_NOTIFY = 4213,	// 超时离队
		BG_FRIENDS_LIST = 4214,			// 请求好友列表
		BG_FAMILY_MEMBER_LIST = 4215,	// 请求家族成员
		BG_FIGHT = 4216,				// 挑战其他玩家，结果通知
		BG_FIGHT_NOTIFY = 4217,			// 开启挑战
		BG_GATHER = 4218,				// 请求收集
		BG_GATHER_NOTIFY = 4219,		// 开启采集通知
		BG_STAGE_ENTER_NOTIFY = 4220,	// 敌方战场进入队员通知
		BG_STAGE_NEW_ENTER_NOTIFY = 4221,	// 战场异动通知
		BG_DEAD_NOTIFY = 4222,			// 死亡通知
		BG_REBORN_NOTIFY = 4223,		// 重生通知
		BG_PLAYER_STATUS_NOTIFY = 4224,	// 跨服战玩家收集战况通知
		BG_SCENE_MOVE = 4225,			// 跨服战移动
		BG_SCENE_MOVE_NOTIFY = 4226,	// 跨服战场地移动
		BG_RES_STATUS_NOTIFY = 4227,	// 跨服战战况通知
		BG_STAGE_GET_REPORT = 4228,		// 战况回顾
		BG_CRY_STAGE_INFO_NOTIFY = 4229,	// 同个阵营相同战场广播
		BG_STAGE_END_NOTIFY = 4230,	// 战场结束通知，返回出生点
		BG_STAGE_LEAVE = 4231,		// 离开战场
		BG_STAGE_LEAVE_NOTIFY = 4232,	// 战场时间到，离开战场
		BG_GATHER_STATUS_NOTIFY = 4233,	// 采集战况通知
		BG_GET_TITLE_REWARD = 4234,			// 领取七日奖励
		BG_GET_TITLE_REWARD_INFO = 4235,	// 七日奖励信息
		BG_GET_RANK_INFO = 4236,		// 请求排行榜信息
		BG_FIRE_STAGE_INFO_NOTIFY = 4237,	// 通知着火点
		BG_PLACE_FLAG_NOTIFY = 4238,		// 3000特权值插旗通知
		BG_FIGHT_NPC = 4239,		// 挑战大魔头
		BG_FIGHT_NPC_NOTIFY = 4240,		// 通知开始打大魔头

		#endregion
		#region 跨服场景(4300~4400)
		/// <summary>
		/// 4300–4302 sit just below the cross arena block that starts at 4310.
		/// </summary>
		CROSS_SCENE_MOVE = 4300,		//跨服场景移动
		CROSS_SCENE_MOVE_NOTIFY = 4301,
		CARD_INFO_NOTIFY = 4302,		// 神将卡总信息推送
		#endregion
		#region 跨服神将竞技场(4310~4399)
		/// <summary>
		/// 4312 has no member here. These entries start at 4310 and resume at 4313.
		/// </summary>
		CROSS_ARENA_INFO = 4310,			//跨服神将竞技场
		CROSS_ARENA_FIGHT = 4311,		// 跨服神将挑战
		CROSS_ARENA_CHANGE_ENEMY = 4313,		//跨服神将换一批对手
		CROSS_ARENA_BOX_STATUS_NOTIFY = 4314,	// 跨服神将宝箱情况推送
		CROSS_ARENA_RANK_INFO = 4315,			// 跨服神将排行榜
		CROSS_ARENA_SOME_DATA_NOTIFY = 4316,	// 跨服神将战胜次数挑战记录推送
		CROSS_ARENA_GET_LAYER_BOX = 4317,	// 领取跨服神将宝箱
		CROSS_ARENA_CHEER_INFO = 4318,		// 跨服神将64200助威票数
		CROSS_ARENA_CHEER = 4319,			// 跨服神将国家助威
		CROSS_ARENA_FINAL_FIGHT = 4320,		// 跨服神将决赛队伍
		CROSS_ARENA_GET_REPORT = 4321,		// 跨服神将获取战报
		CROSS_ARENA_DIST_CHEER = 4322,		// 跨服神将单场助威
		CROSS_ARENA_HONOR_HALL = 4323,		// 跨服神将荣耀殿堂
		CROSS_ARENA_UPDATE_FINAL_ENEMY = 4324,		// PRD2.36如果有放弃对手会推送给客户端
		#endregion
		#region 家族远征(4350~4399)
		/// <summary>
		/// Expedition codes are not listed in numeric order, since 4364 is declared after 4366, and
		/// 4357 has no member. Check the numbers themselves, not their position, before adding one.
		/// </summary>
		FAMILY_EXPE_INFO = 4350,		//家族远征
		FAMILY_EXPE_START = 4351,		// 开始远征
		FAMILY_EXPE_START_NOTIFY = 4352,		// 开始远征推送
		FAMILY_EXPE_CHALLENGE_INFO = 4353,		// 挑战关卡信息
		FAMILY_EXPE_FIGHT_START = 4354,		// 挑战远征关卡开始
		FAMILY_EXPE_FIGHT_END = 4355,	// 挑战远征关卡结束
		FAMILY_EXPE_SURRENDER = 4356,			// 远征投降
		FAMILY_EXPE_FIGHT = 4358,		// 挑战
		FAMILY_EXPE_GET_CON_RANK = 4359,		// 领取连斩榜积分奖励
		FAMILY_EXPE_END_NOTIFY = 4360,	// 远征结束通知
		FAMILY_EXPE_RECEIVE_TASK = 4361,		// 领取远征任务
		FAMILY_EXPE_TASK_NOTIFY = 4362,		//任务完成推送
		FAMILY_EXPE_CROSS_RANK = 4363,		// 跨服排行榜
		FAMILY_EXPE_FAMILY_PLAYER_RANK = 4365,		// 当前家族历史战功榜
		FAMILY_EXPE_SINGLE_RANK = 4366,		// 当前单人王榜
		FAMILY_EXPE_BATTLE_INFO = 4364,		// 远征战况推送
		FAMILY_EXPE_LAST_CHAMPION = 4367,		// 家族远征上期单人王信息
		FAMILY_EXPE_CHAMPION_THRONE = 4368,		// 家族远征王座信息
		FAMILY_EXPE_BATTLE_REPORT = 4369,		// 家族远征战报
		FAMILY_EXPE_DATA_NOTIFY = 4370,		// 推送再生成家族及家族信息及王榜信息
		#endregion

        /// <summary>
        /// These codes fall outside any region. The luck tree codes take 7457–7462, just above the
        /// wheel block at 7450–7456 declared below, so both sets must stay disjoint.
        /// </summary>
        CUSTOM_TEST = 4444,		// 自定义测试
        LUCK_TREE_INFO = 7457,	// PRD 摇钱树
        LUCK_TREE_CHEER = 7458,	// 摇一摇
        LUCK_TREE_BUY = 7459,	// 购买一摇
        LUCK_TREE_GET_REWARD = 7460,	// 摇钱树领取结算奖励
        LUCK_TREE_WORLD_EXP_NOTIFY = 7461,	// 大奖倒计时通知
		LUCK_TREE_DAJIANG_NOTIFY = 7462,	// 摇出大于X倍奖励通知

		#region 转盘功能(7450)
        /// <summary>
        /// 7450–7456 come right below the luck tree's 7457, which leaves no room to extend this
        /// block upward.
        /// </summary>
        ZHUAN_PAN_INFO = 7450,// 转盘活动信息
        ZHUAN_PAN_COMMON = 7451,// 转盘普通抽取
        ZHUAN_PAN_SUPER = 7452,// 转盘超必抽取
        ZHUAN_PAN_BUY = 7453,// 转盘概率提升
        ZHUAN_PAN_GET_STATIC = 7454,// 转盘静态数据
        ZHUAN_PAN_RANK_DATA = 7455,//转盘积分榜数据
        ZHUAN_PAN_DAJIANG = 7456,// 大奖播报

		#endregion

		#region 招募功能(4000)
		/// <summary>
		/// Recruitment codes are spread across 3000–3002, 4000–4001 and 7200. LOTTERY_INFO at 4000
		/// sits next to the 4010 bag codes, and LOTTERY_GET_REWARD at 7200 sits just below
		/// HERO_PRACTICE_INFO at 7201.
		/// </summary>
		LOTTERY_INFO = 4000,			// 招募信息
		LOTTERY_GET_REWARD = 7200,		//领取系统赠送抽奖卷
		LOTTERY = 4001,				// 招募
		LOTTERY_SUPERRAND = 3000,	// 招募大放送
		LOTTERY_TEST = 3001,
		LOTTERY_ADDITEM_TEST = 3002,
		#endregion
		#region 玩家移动(7000~7049)
		/// <summary>
		/// These two share the 7000–7049 range with the player data codes below, such as 7005 and
		/// 7012–7048. A new movement code must avoid those values.
		/// </summary>
		PLAYER_MOVE = 7000,
		PLAYER_MOVE_NOTIFY = 7001,
		#endregion

		#region boss招唤(7090 ~7099)

		/// <summary>
		/// 7090 and 7091 come right after SADDLE_HORSE_NOTIFY at 7089.
		/// </summary>
		PLAYER_BOSS_ZHAO_HUAN = 7090,	// boss上阵
		PLAYER_BOSS_ZHAO_HUAN_FREE_TIME = 7091,// boss免费次数推送

		#endregion
		#region 玩家数据(7000~7159)
		/// <summary>
		/// 资源关战斗结束结算协议
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Exp</term>
		/// <description>主公经验</description>
		/// </item>
		/// <item>
		/// <term>LevelUp</term>
		/// <description>是否升级标示(0：无升级，1：升级)</description>
		/// </item>
		/// <item>
		/// <term>FreeTimes</term>
		/// <description>卡牌包剩余次数</description>
		/// </item>
		/// </list>
		PLAYER_RES_STAGE_FIGHT_END = 7005,
		/// <summary>
		/// Friend and mount codes are declared out of numeric order. For example, 7017 comes before
		/// 7013, and 7024 before 7020. Friend codes continue at 7300–7312, outside the 7000–7159
		/// range the region names.
		/// </summary>
		PLAYER_MILITARYRANK_UPGRADE = 7012,			// 军衔提升
		/// <summary>
		/// 军衔信息
		/// </summary>
		PLAYER_MILITARYRANK_INFO = 7017,
		/// <summary>
		/// 搜索好友
		/// </summary>
		PLAYER_FRIEND_SEARCH = 7013,
		/// <summary>
		/// 随机推荐好友
		/// </summary>
		PLAYER_FRIEND_RECOMMEND = 7014,
		/// <summary>
		/// 切磋
		/// </summary>
		PLAYER_FRIEND_QIE_CHUO = 7015,
		/// <summary>
		/// 进入下一页
		/// </summary>
		PLAYER_FRIEND_NEXT = 7016,
		/// <summary>
		/// 申请好友
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>FriendId</term>
		/// <description>好友ID</description>
		/// </item>
		/// </list>
		PLAYER_FRIEND_APPLY = 7024,
		/// <summary>
		/// Requests and their notices have separate codes that are not always adjacent or in the
		/// same order. For example, APPLY_AGREE is 7063 while its notice is 7062.
		/// </summary>
		PLAYER_FRIEND_APPLY_NOTIFY = 7020,	// 好友申请通知
		PLAYER_DELETE_FRIEND = 7036,		// 移出好友
		PLAYER_DELETE_FRIEND_NOTIFY = 7037,		// 移出好友通知
		PLAYER_ADD_TO_HEI_MING_DAN = 7038,		// 拉黑
		PLAYER_REMOVE_HEI_MING_DAN = 7039,			// 解黑
		PLAYER_FRIENDS_INFO = 7048,				// 好友信息
		PLAYER_ALL_INFO = 7050,				// 全部信息
		PLAYER_SEE_FRIEND_INFO = 7055,			// 查看好友信息
		PLAYER_CLEAR_ALL_INFO = 7054,		// 清除全部信息
		PLAYER_ONLINE_NOTIFY = 7051,	// 上线
		PLAYER_OFFLINE_NOTIFY = 7052,	// 下线
		PLAYER_APPLY_AGREE_PI_LIANG = 7056,		// 一键同意好友
		PLAYER_APPLY_REFUSE_PI_LIANG = 7058,		// 一键拒绝好友
		PLAYER_APPLY_AGREE = 7063,	// 同意好友申请
		PLAYER_APPLY_AGREE_NOTIFY = 7062,	// 好友申请同意通知
		PLAYER_APPLY_REFUSE = 7064,	// 拒绝好友申请
		PLAYER_APPLY_REFUSE_NOTIFY = 7065,	// 拒绝好友通知
		PLAYER_FRIEND_CHAT = 7066,	// 私聊
		PLAYER_FRIEND_CHAT_NOTIFY = 7067,	// 私聊通知
		PLAYER_APPLY_PI_LIANG = 7068,	// 一键申请
		FRIEND_CONGRATULATE = 7069,	// 祝贺
		/// <summary>
		/// The "all" form of congratulating is 7309, placed after the single-target stamina codes
		/// rather than next to FRIEND_CONGRATULATE at 7069.
		/// </summary>
		FRIEND_CONGRATULATE_ALL = 7309,		// 一键祝贺
		FRIEND_CONGRATULATE_NOTIFY = 7300,		// 祝贺通知
		FRIEND_TRENDS = 7301,			// 动态信息
		FRIEND_DONATE_STAMINA = 7302,		// 送体力
		FRIEND_DONATE_STAMINA_NOTIFY = 7303,	// 送体力通知
		FRIEND_SIGNATURE = 7304,	// 修改好友签名
		FRIEND_SIGNATURE_NOTIFY = 7305,	// 好友签名通知
		FRIEND_STAMINA_GET = 7306,	// 单个收体力
		FRIEND_STAMINA_GET_ALL = 7307,	// 1键收体力
		FRIEND_DONATE_STAMINA_ALL = 7308,	// 1键送体力
		FRIEND_TREND_NOTIFY = 7310,	// 动态通知
		FRIEND_DAILY_INFO_CLEAR_NOTIFY = 7311,	// 好友赠送状态清除
		FRIEND_STAMINA_INFO = 7312,	// 收体力领体力次数
		/// <summary>
		/// 激活坐骑
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>IsSuccess</term>
		/// <description>激活是否成功(1:成功 0:失败)</description>
		/// </item>
		/// </list>
		PLAYER_ACTIVATE_SADDLE_HORSE = 7070,
		/// <summary>
		/// 坐骑佩戴
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// </list>
		PLAYER_USE_SADDLE_HORSE = 7071,
		/// <summary>
		/// 坐骑脱掉
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// </list>
		PLAYER_UNUSE_SADDLE_HORSE = 7072,
		/// <summary>
		/// 坐骑更换
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// </list>
		PLAYER_CHANGE_SADDLE_HORSE = 7073,
		/// <summary>
		/// 更换头衔
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>Id</term>
		/// <description>头衔Id</description>
		/// </item>
		/// </list>
		PLAYER_CHANGE_GLORY = 7075,
		/// <summary>
		/// 获取坐骑列表
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SaddleHorses</term>
		/// <description>坐骑列表</description>
		/// </item>
		/// </list>
		PLAYER_GET_SADDLE_HORSES = 7077,
		/// <summary>
		/// 获取头衔列表
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Gorys</term>
		/// <description>获取列表</description>
		/// </item>
		/// </list>
		PLAYER_GET_GLORIES = 7079,
		/// <summary>
		/// 获取当前头衔
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>Id</term>
		/// <description>没有戴上头衔 则返回0</description>
		/// </item>
		/// </list>
		PLAYER_GET_CURRENT_GLORY = 7081,
		/// <summary>
		/// 获取当前坐骑
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SaddleHorses</term>
		/// <description>没有穿戴坐骑 则返回坐骑为空 SaddleHorseNo等于0</description>
		/// </item>
		/// </list>
		PLAYER_GET_CURRENT_SADDLE_HORSE = 7083,
		/// <summary>
		/// 坐骑研究(洗练)
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// <item>
		/// <term>Locks</term>
		/// <description>锁定属性</description>
		/// </item>
		/// </list>
		PLAYER_SADDLE_HORSE_YAN_JIU = 7085,
		/// <summary>
		/// 坐骑研究(一键洗练)
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// <item>
		/// <term>RemainGold</term>
		/// <description>保留的金字塔属性个数</description>
		/// </item>
		/// <item>
		/// <term>RemainIceOpa</term>
		/// <description>保留的冰属性个数</description>
		/// </item>
		/// <item>
		/// <term>RemainIceTra</term>
		/// <description>保留的冰传说属性个数</description>
		/// </item>
		/// <item>
		/// <term>RemainSomeGold</term>
		/// <description>保留的坐骑珍藏属性个数</description>
		/// </item>
		/// </list>
		PLAYER_SADDLE_HORSE_YAN_JIU_ONE_KEY = 7087,
		/// <summary>
		/// 坐骑升级
		/// </summary>
		/// <list type="C2S">
		/// <item>
		/// <term>SaddleHorseNo</term>
		/// <description>坐骑编号</description>
		/// </item>
		/// <item>
		/// <term>MaterialId</term>
		/// <description>消耗坐骑ID</description>
		/// </item>
		/// <item>
		/// <term>DoubleTime</term>
		/// <description>购买保证必成功次数</description>
		/// </item>
		/// </list>
		/// <list type="S2C">
		/// <item>
		/// <term>IsSuccess</term>
		/// <description>是否成功</description>
		/// </item>
		/// <item>
		/// <term>LevelUp</term>
		/// <description>是否升级(升级会刷新坐骑信息,坐骑加经验只改变成功 提示)</description>
		/// </item>
		/// </list>
		PLAYER_SADDLE_HORSE_UPGRADE = 7088,
		/// <summary>
		/// 坐骑信息更新
		/// </summary>
		/// <list type="S2C">
		/// <item>
		/// <term>SaddlHorse</term>
		/// <description>坐骑信息</description>
		/// </item>
		/// </list>
		SADDLE_HORSE_NOTIFY = 7089,
		#endregion

		#region 家族boss(7170~7200)
		/// <summary>
		/// 家族boss信息
		/// </summary>
		FAMILY_BOSS_INFO = 7170,			// 家族boss信息
		/// <summary>
		/// Family boss codes run one after another from 7170 to 7189. The 7200 upper end of the
		/// region overlaps LOTTERY_GET_REWARD.
		/// </summary>
		FAMILY_BOSS_SET_NEXT_START_TIME = 7171,			// 下波攻击时间
		FAMILY_BOSS_BUY_GULI = 7172,			// 鼓励
		FAMILY_BOSS_HURT_INFO = 7173,			// 被伤害信息推送
		FAMILY_BOSS_MODEL_SET = 7174,			// 当前助威模型
		FAMILY_BOSS_RELIVE = 7175,		// 复活
		FAMILY_BOSS_JOIN_FIGHT_START = 7176,		// 参与者开始战斗
		FAMILY_BOSS_JOIN_FIGHT_END = 7177,			// 参与者结束战斗
		FAMILY_BOSS_MEMBER_RELIVE_NOTIFY = 7178, 		// 家族参与者复活通知
		FAMILY_BOSS_MEMBER_DEAD_NOTIFY = 7179,		// 家族参与者死亡通知
		FAMILY_BOSS_NEXT_START_TIME_NOTIFY = 7180,	// 下波来袭时间推送
		FAMILY_BOSS_START_EVENT_NOTIFY = 7181,	// 开启事件推送
		FAMILY_BOSS_TOP_RANK_NOTIFY = 7182,		// 前20名排行榜
		FAMILY_BOSS_NEXT_WAVE_NOTIFY = 7183,	// 下一GROUP
		FAMILY_BOSS_INFO_NOTIFY = 7184,		// 下一波开始
		FAMILY_BOSS_BOSS_RELIVE_NOTIFY = 7185,		// boss复活
		FAMILY_BOSS_BOSS_BUFF_NOTIFY = 7186,	// 额外战力增减
		FAMILY_BOSS_HURT_REWARD = 7187,	// boss伤害奖励
		FAMILY_BOSS_QUICK_FIGHT_START	= 7188, // 快速加入
		FAMILY_BOSS_SUPPER_RANK = 7189, // 加入后领取
		/// <summary>
		/// 世界boss战况信息
		/// </summary>
		WORLD_BOSS_INFO = 7500,			// 世界boss信息
		/// <summary>
		/// World boss codes use 7500–7518 in the same relative order as their family boss
		/// counterparts, offset by 7500 − 7170 = 330. For example, family hurt info 7173 + 330 =
		/// 7503. Not every family code has a world one.
		/// </summary>
		WORLD_BOSS_HURT_INFO = 7503,			// 被伤害信息推送
		WORLD_BOSS_MEMBER_RELIVE_NOTIFY = 7508, 		// 世界参与者复活通知
		WORLD_BOSS_MEMBER_DEAD_NOTIFY = 7509,		// 世界参与者死亡通知
		WORLD_BOSS_START_EVENT_NOTIFY = 7511,	// 开启事件推送
		WORLD_BOSS_TOP_RANK_NOTIFY = 7512,		// 前十名排行榜
		WORLD_BOSS_NEXT_WAVE_NOTIFY = 7513,	// 下一GROUP
		WORLD_BOSS_HURT_REWARD = 7517,	// boss伤害奖励
		WORLD_BOSS_QUICK_FIGHT_START = 7518, // 快速加入
		WORLD_BOSS_INFO_NOTIFY = 7514,		// 下一波开始
		WORLD_BOSS_JOIN_FIGHT_START = 7515,		// 参与者开始战斗
		WORLD_BOSS_MODEL_SET = 7516,			// boss模型更替
		#endregion
		#region 家族副本(7144~7169)
		/// <summary>
		/// Family stage codes fill 7144–7163 without gaps.
		/// </summary>
		FAMILY_STAGE_CHAPTER_SELECT = 7144,		// 副本选择(e)
		FAMILY_STAGE_GET_REWARD = 7145,	// 领取副本奖励(e)
		FAMILY_STAGE_CHAPTER_SELECT_NOTIFY = 7146,		// 副本选择返回(e)
		FAMILY_STAGE_GET_REWARD_NOTIFY = 7147,		// 领取奖励(e)
		FAMILY_STAGE_REWARD_INFO = 7148,			// 副本奖励信息(e)
		FAMILY_STAGE_RECORD = 7149,	// 家族副本进度(e)
		FAMILY_STAGE_ENTER_CHAPTER = 7150,	// 进入副本(e)
		FAMILY_STAGE_FIGHT_START = 7151,	// 副本战斗通知(e)
		FAMILY_STAGE_FIGHT_END = 7152,	// 副本战斗结束推送(e)
		FAMILY_STAGE_YU_KOU_START = 7153,	// 副本遇口开始通知(e)
		FAMILY_STAGE_YU_KOU_END = 7154,		// 副本遇口结束通知(e)
		FAMILY_STAGE_HURT_RANK = 7155,	// 副本伤害排行(e)
		FAMILY_STAGE_HPS_NOTIFY = 7156,	// 副本伤血信息(e)
		FAMILY_STAGE_RESET_NOTIFY = 7157,	// 副本重置数据推送(e)
		FAMILY_STAGE_FIGHT_START_NOTIFY = 7158, // 副本遇口类型战斗通知(e)
		FAMILY_STAGE_FIGHT_END_NOTIFY = 7159,	// 副本遇口类型战斗结束推送(e)
		FAMILY_STAGE_NODE_RANK = 7160, // 副本关口排行榜(e)
		FAMILY_STAGE_BUY_TIMES = 7161, // 副本扫荡购买次数(e)
		FAMILY_STAGE_TIMES_NOTIFY = 7162, // 副本扫荡次数改变推送(e)
		FAMILY_STAGE_YU_KOU_SAO_DANG = 7163, // 遇口扫荡
		#endregion
		#region 武将试炼(7201~7219)
		/// <summary>
		/// Hero practice codes start at 7201, one above LOTTERY_GET_REWARD.
		/// </summary>
		HERO_PRACTICE_INFO = 7201,			// 武将试炼信息
		HERO_PRACTICE_ENTER_NODE = 7202,		// 进入节点
		HERO_PRACTICE_FIGHT_START = 7203,		// 遇口战斗开始
		HERO_PRACTICE_FIGHT_END = 7204,			// 遇口战斗结束
		HERO_PRACTICE_TIMES_NOTIFY = 7205,	// 挑战次数推送
		HERO_PRACTICE_RESET_NOTIFY = 7206,		// 武将信息重置
		HERO_PRACTICE_SAO_DANG = 7207, // 扫荡
		#endregion
		/// <summary>
		/// Cmd7320	全服登记
		/// 客户端-->服务器
		/// MobileCheckGetCodeReq
		/// </summary>
		MOBILE_CHECK_GET_CODE = 7320,
		/// <summary>
		/// Cmd7321	登记保存
		/// 客户端->服务器
		/// MobileCheckReq		
		/// </summary>
		MOBILE_CHECK = 7321,
		/// <summary>
		/// Cmd7322	领取登记奖励
		/// MobileCheckGetReward
		/// </summary>
		MOBILE_CHECK_GET_REWARD = 7322,
		/// <summary>
		/// Cmd7323	微信关注已领取{功能开启后，服务器主动推送}
		/// WeixinGetRewardNotify
		/// </summary>
		WEIXIN_GET_REWARD_NOTIFY = 7323,
		/// <summary>
		/// Cmd7324	微信关注领取奖励
		/// WeixinGetReward
		/// </summary>
		WEIXIN_GET_REWARD = 7324,
		#region 家族科技(7401~7409)
		/// <summary>
		/// ACTIVATE_CODE takes 7405 inside the family tech block even though it is not a tech
		/// command.
		/// </summary>
		FAMILY_TECH_INFO = 7401,			// 家族科技信息
		FAMILY_TECH_RESEARCH = 7402,		// 科技升级
		FAMILY_TECH_STUDY = 7403,	// 科技学习
		FAMILY_TECH_RESEARCH_NOTIFY = 7404,	// 科技升级通知
		ACTIVATE_CODE = 7405,	// 激活服
		#endregion
		#region 限时抢购(7410~7429)
		/// <summary>
		/// 7415–7420 belong to the fund and privilege codes declared below, and
		/// SUPER_SALE_RESET_NOTIFY jumps to 7421 to go around them.
		/// </summary>
		SUPER_SALE_INFO = 7410,				// 幸运抢购信息
		SUPER_SALE_GET_REWARD = 7411,		// 幸运抢购领取奖励
		SUPER_SALE_BUY_ITEM = 7412,		// 幸运抢购购买grid
		SUPER_SALE_ALL_COUNT_NOTIFY = 7413,		// 幸运抢购已购次数信息推送
		SUPER_SALE_RECHARGE_EXTRA_REWARD_NOTIFY = 7414,		// 获取额外奖励推送
		SUPER_SALE_RESET_NOTIFY = 7421,		// 第二天重置信息推送

		/// <summary>
		/// 开服基金信息
		/// </summary>
		OPEN_FUND_INFO = 7415,		// 开服基金信息
		/// <summary>
		/// 开服基金我要买基金
		/// </summary>
		OPEN_FUND_BUY_FUND = 7416,
		/// <summary>
		/// 开服基金领取奖励
		/// </summary>
		OPEN_FUND_GET_FUND_REWARD = 7417,
		/// <summary>
		/// 开服基金领取福利
		/// </summary>
		OPEN_FUND_GET_WELFARE = 7418,
		/// <summary>
		/// 开服基金福利推送
		/// </summary>
		OPEN_FUND_WELFARE_NOTIFY = 7419,

		/// <summary>
		/// Cmd7420	微校特权检查
		/// WeiShiPrivilegeCheckReq
		/// </summary>
		PRIVILEGE_WEI_SHI_CHECK = 7420,
		/// <summary>
		/// These are declared out of order, 7423 before 7422. SHUN_WANG at 7434 falls inside the
		/// 7429–7438 challenge codes below.
		/// </summary>
		SOUGOU_GET_REWARD = 7423,	// 搜狗领取奖励
		SOUGOU_INPUT_GET_REWARD = 7422,	// 输入搜狗领取奖励
		DUOWAN_NEWER_CARD = 7424,	// 多玩新手卡
		SHUN_WANG_GET_REWARD = 7434,	// 领取顺网手机号
		/// <summary>
		/// 功能特权激活检查
		/// 服务器主动发送
		/// </summary>
		FUNCTION_ACTION_NOTIFY = 7425,

		#endregion
		#region 群雄功能(7426~7440)
		/// <summary>
		/// 7426–7428 come right after FUNCTION_ACTION_NOTIFY at 7425.
		/// </summary>
		SHEN_GRID_INFO = 7426,	// 群雄信息
		SHEN_GRID_CLICK = 7427,		// 群雄单击
		SHEN_GRID_CHOOSE = 7428,	// 群雄选择
		#endregion
		#region 绝境挑战(7429~7460)
		/// <summary>
		/// The challenge, open challenge and XunLei codes share 7429–7440. 7434 is taken by
		/// SHUN_WANG_GET_REWARD above.
		/// </summary>
		JUE_ROAD_INFO = 7429,			//绝境挑战信息
		JUE_ROAD_FIGHT_START = 7430,	// 绝境挑战开始
		JUE_ROAD_FIGHT_END = 7431,	// 绝境挑战结束
		JUE_ROAD_SAO_DANG = 7432,	// 绝境挑战扫荡
		JUE_ROAD_GET_REWARD = 7433,	// 绝境挑战5倍奖励领取
		JUE_ROAD_RECORD = 7438,	// 绝境挑战记录
								// 公开挑战
		OPEN_CHALLENGE_INFO = 7436,	// 公开挑战信息
		OPEN_CHALLENGE_GET_REWARD = 7435,		// 公开挑战领取奖励
		OPEN_CHALLENGE_NOTIFY = 7437,	// 公开挑战奖励推送

		//　迅雷金钻
		XUNLEI_JINZUAN_GET_REWARD = 7439,// 迅雷领取金钻礼包 
		XUNLEI_JINZUAN_INFO_NOTIFY = 7440, // 迅雷信息
		#endregion
		#region 场景切换(6050~6070)
		/// <summary>
		/// These occupy the low end of the 6050–6070 range. CHANGE_CITY_SCENE_LINE at 6050 is also
		/// the upper bound named by the chat region.
		/// </summary>
		CHANGE_CITY_SCENE_LINE = 6050, ///< 切换玩家所在线的编号
		SHOW_LINE_STATE = 6051, ///< 推送更新玩家所在线的状态
		SHOW_LINE_NUMBER = 6052,   ///< 推送更新该页面玩家所在线的人数
		#endregion
		#region 聊天(6000 ~ 6050)
		/// <summary>
		/// Cmd6001	公共聊天
		/// PublicTalkReq
		/// </summary>
		PUBLIC_TALK = 6001,
		/// <summary>
		/// Cmd6002	私聊
		/// PrivateTalkReq
		/// </summary>
		PRIVATE_TALK = 6002,
		/// <summary>
		/// Cmd6003	跑马
		/// EventNotify
		/// </summary>
		EVENT_NOTIFY = 6003,

		/// <summary>
		/// Cmd6004	公共聊天
		/// PublicTalkMultiReq
		/// </summary>
		PUBLIC_TALK_MULTI = 6004,
		#endregion

		#region 圣战(6070~6099) 圣战4.0 (6070~6119)
		/// <summary>
		/// STAGE_BTL_GUIDE takes 6068, below this region's 6070 start. Codes 6074 and 6082 have no
		/// member here.
		/// </summary>
		GET_SHEN_YUAN_INFO = 6073,//请求获取神渊信息
		SHEN_YUAN_GET_MYSTERI_BOX = 6075,//神渊领取阵亡宝箱
		SHEN_YUAN_TONG_GUAN = 6076,//战胜全部神渊关卡
		SHEN_YUAN_REQUEST_FRIEND = 6077,//请求神渊互相帮助对象
		FIGHT_SHEN_YUAN_START = 6078,//战斗开始
		FIGHT_SHEN_YUAN_END = 6079,//战斗结束
		GOU_MAI_SHEN_YUAN_BUFF = 6080,// 购买buff
		SHEN_YUAN_PAI_MING = 6081,// 神渊排名
		SHEN_YUAN_BUY_BUFF = 6083, // buff购买次数
		SHEN_YUAN_CONTINUE_CHANLLENGE = 6084,// 二次购买挑战次数
		SHEN_YUAN_RANK_REWARD = 6085,// 排名奖励
		SHEN_YUAN_RECEIVE_BOX = 6086,// 客户单接受宝箱
		SHEN_YUAN_STOP_FIGHT = 6087,// 解散队伍
		SHEN_YUAN_GET_LUCKY_BOX = 6088,// 领取幸运宝箱
		STAGE_BTL_GUIDE = 6068,
		#endregion

		#region 镖运功能(6100~6200)
		/// <summary>
		/// 镖运 获取状态
		/// </summary>
		GET_YUN_BIAO_STATE = 6136, ///< 获取玩家所在队伍的运镖信息已经镖师的信息
		/// <summary>
		/// These codes sit sparsely in 6136–6148, leaving most of the 6100–6200 range unused in
		/// this enum.
		/// </summary>
		GET_YUN_BIAO_TEAM_INFO = 6137, ///< 获取玩家所在队伍的运镖信息已经镖师的信息
		GET_YUN_BIAO_FLY_INFO = 6138, ///< 获取更新飞行信息 
		SHOW_YUN_BIAO_DA_JIE_INFO = 6146, ///< 获取玩家所在队伍的运镖大捷信息
		YUN_BIAO_DA_JIE = 6147, ///< 玩家领取运镖大捷
		REFRESH_YUN_BIAO_SHIP_QUALITY = 6148, ///< 刷新镖船的品质 
		#endregion

		#region 排行榜功能(6210~6250)
		/// <summary>
		/// Ranking codes fill 6210–6215. The 14-day codes at 6230 and the festival codes from 6240
		/// follow.
		/// </summary>
		ABILITY_RANK = 6210, ///< 能力排行
		AREA_RANK = 6211, ///< 区域排行
		FAMILY_RANK = 6212, ///< 家族排行
		LEVEL_RANK = 6213, ///< 级数排行
		STAGE_STAR_RANK = 6214, ///< 圣战星级排行
		RANK_SEARCH_NAME = 6215, ///< 排名前20名的玩家信息
		#endregion


		#region 连续签到(6300~6319)

		/// <summary>
		/// Sign-in codes fill 6300–6304.
		/// </summary>
		GET_SIGN_IN_INFO = 6300, ///< 获取签到信息
		SIGN_IN = 6301, ///< 签到
		CAN_SIGN_IN = 6302,	///< 签到通知
		SIGN_IN_EXTRA = 6303, ///< 领取额外签到奖励
		CAN_GET_SIGN_IN_EXTRA = 6304, ///< 可以领取额外签到奖励
		#endregion

		#region VIP功能(6400~6429)
		/// <summary>
		/// VIP codes fill 6401–6406. 6400 itself has no member.
		/// </summary>
		GET_VIP_INFO = 6401, ///< 获取玩家的VIP以及首冲相关信息
		GET_CHARGE_INFO = 6402,	///< 获取充值点列表动态数据
		GET_VIP_REWARD_INFO = 6403, ///< 由于操作获取奖励请求,第二次请求获取的VIP奖励信息
		VIP_RECEIVE_CHARGE_REWARD = 6404, ///< 领取VIP等级对应的奖励
		VIP_GET_FIRST_CHARGE = 6405, ///< 领取首冲(已经够钱了)
		VIP_GET_FIRST_CHARGE_REWARD = 6406, ///< 通知获取首冲奖励(在充值完成后)
		#endregion

		#region WEB操作(6500~6539)
		WEB_SAVE = 6501, ///< 保存WEB设置
		CLIENT_DOWNLOAD = 6502, ///< 客户端下载提示框
		VIP_MONTH_CARD = 6505, 	 // 领取VIP月卡
		#endregion

		#region 开启模块(6600~6619)
		/// <summary>
		/// These three fill 6601–6603.
		/// </summary>
		OPEN_MODULE = 6601, ///< 开启模块 2.91增加开启世界BOSS,暂时去掉 2.94开启临时系统,现在只是神将及锦囊
		EQUIP_ADD_STAR = 6602, ///< 装备升星使用道具
		WEI_DUAN_GET_REWARD = 6603, // 领取微端礼包
		#endregion
		#region 头衔功能(6700~6719)
		/// <summary>
		/// Per its note, WEAR_TITLE carries no title id from the client.
		/// </summary>
		ACTIVE_TITLE = 6701, ///< 激活头衔
		TITLE_PANEL = 6702, ///< 头衔信息
		TITLE_CHANGE_NOTIFY = 6703, ///< 头衔信息改变
		WEAR_TITLE = 6704, ///< 佩带头衔 : 客户端不会传id过来
		WEAR_OUT_TITLE = 6705, ///< 取下已经戴上的头衔
		#endregion

		#region 14日狂欢 2.84
		/// <summary>
		/// Code 6233 has no member here.
		/// </summary>
		FOURTEEN_DAY_NOTIFY = 6230, ///< 14日狂欢开启通知 2.84
		FOURTEEN_INFO = 6231, ///< 14日狂欢信息
		FOURTEEN_DAY_GET_REWARD = 6232, ///< 领取奖励
		FOURTEEN_DAY_SHOP_BUY_TIMES = 6234, ///< 商店购买次数
		#endregion

		#region 节日活动(6240~6299)
		/// <summary>
		/// Festival codes are listed out of numeric order across 6240–6288. For example, 6246 is
		/// declared after 6255. Codes 6264–6266 and 6274 have no member here, so check for free
		/// numbers by value.
		/// </summary>
		VALENTINE_SEND_FLOWER = 6240,
		VALENTINE_SHOP = 6241,
		VALENTINE_SHOP_INFO = 6252,
		LANTERN_SHOP = 6257,
		LANTERN_SHOP_INFO = 6258,
		SPRING_LOGIN_INFO = 6242,
		SPRING_WELCOME_GOD_INFO = 6243,
		SPRING_GET_GOD_REWARD = 6244,
		SPRING_WELFARE_INFO = 6245,
		SPRING_FIRE_CRACKER = 6247,
		SPRING_GET_WELFARE_REWARD = 6248,
		SPRING_LOGIN = 6249,
		SPRING_FIGHT_BOSS_START = 6250,
		SPRING_FIGHT_BOSS_END = 6251,
		SPRING_BEAT_BOSS_NUM = 6253,
		SPRING_GET_BEAT_BOSS_RANK_REWARD = 6254,
		SPRING_BEAT_BOSS_LAST_RANK = 6255,
		SPRING_BEAT_BOSS_RANK_LIST = 6246,
		SPRING_BOSS_STOP_FIGHT = 6256,
		GODDESS_VOTE_PANEL = 6259,
		GODDESS_VOTE = 6260,
		GODDESS_SHOW_PANEL = 6261,
		GODDESS_SCORE_PANEL = 6262,
		GODDESS_GET_SCORE_REWARD = 6263,
		WHITE_VALENTINE_SEND_CHOCOLATE = 6267,
		WHITE_VALENTINE_STUNNER = 6268,
		WHITE_VALENTINE_RECEIVE_MESSAGE = 6269,
		WHITE_VALENTINE_SHOP = 6270,
		WHITE_VALENTINE_SHOP_INFO = 6271,
		MIRROR_SYSTEM = 6272,
		MINE_SWEEP_PANEL = 6273,
		MINE_SWEEP_RESET = 6275,
		MINE_SWEEP_ONE_KEY = 6276,
		MINE_SWEEP_DIG = 6277,
		MINE_SWEEP_RANK_TABLE = 6278,
		MINE_SWEEP_SINGLE_REWARD = 6279,
		MINE_SWEEP_BUY = 6280,
		MINE_SWEEP_ALL_INFO = 6281,
		MINE_SWEEP_SHOP_INFO = 6282,
		MOTHER_DAY_SEND = 6283,
		FASHION_MAKE = 6284,
		FASHION_XI_LIAN = 6285,
		FASHION_SKILL = 6286,
		FASHION_WEAR = 6287,
		FASHION_LIST = 6288,
		#endregion

		#region 场景(8000~8009)
		/// <summary>
		/// Scene codes fill 8000–8009 without gaps.
		/// </summary>
		ENTER_SCENE = 8000,
		ENTER_SCENE_OTHER_PLAYER_NOTIFY = 8001,
		LEAVE_SCENE_NOTIFY = 8002,
		ENTER_SCENE_PLAYER_NOTIFY = 8003,
		PLAYER_DATA_NOTIFY = 8004,
		TEST_DROP_GROUP = 8005,
		STAMINA_RECOVER_NOTIFY = 8006,
		GET_SWAP_ACTIONS = 8007,
		SWAP_ACTION = 8008,
		SWAP_ACTIONS_IN_BATCH = 8009,
		#endregion

		#region 关卡(8053~8064)
		/// <summary>
		/// Stage codes fill 8053–8064.
		/// </summary>
		STAGE_FIGHT_START = 8053,
		STAGE_FIGHT_END = 8054,
		GET_STAGE_INFOS = 8055,
		GET_CHAPTER_INFOS = 8056,
		GET_CHAPTER_REWARD = 8057,
		STAGE_SAO_DANG = 8058,
        STAGE_PHASE_CHECK = 8059,   ///< 由于各类条件，需要检查玩家是不是隶属于该关卡 或者是否较高等级 默认照通过
		STAGE_RESET = 8060,
        STAGE_OPEN_BOX = 8061,   ///< 通关打开宝箱
		ELITE_INVADE_FIGHT_START = 8062,///< 遭遇战开始
		ELITE_INVADE_FIGHT_END = 8063,///< 遭遇战结束
		ELITE_INVADE_NOTIFY = 8064,///< 遭遇战推送
		#endregion

		#region 装备(8100~8104)
		EQUIP_STRENGTH = 8100,
		EQUIP_JINGLIAN = 8101,
		ITEM_HECHENG = 8102,
		EQUIP_CHANGE = 8103,
		EQUIP_PANEL_VIEW = 8104,
		#endregion

		#region 邮件(8150~8158)
		/// <summary>
		/// Mail codes fill 8150–8158.
		/// </summary>
		GET_MAIL_LIST = 8150,
		READ_MAIL = 8151,
		SEND_MAIL = 8152,
		DEL_MAIL = 8153,
		MAIL_NOTIFY = 8154,
		DEL_MAIL_NOTIFY = 8155,
		GET_MAIL_REWARD = 8156,
		NEW_GROUP_MAIL_NOTIFY = 8157,
		GET_NEW_GROUP_MAIL = 8158,
		#endregion

		#region 战斗(8200~8205)
		BTL_SKILL_NOTIFY = 8200,
		BTL_ADD_BUFF_NOTIFY = 8201,
		BTL_DEL_BUFF_NOTIFY = 8202,
		BTL_PLAYER_DEAD_NOTIFY = 8203,
		BTL_PLAYER_REVIVE_NOTIFY = 8204,
		BTL_NPC_HP_NOTIFY = 8205,
		#endregion

		#region 任务与活动(8300~8360)
		/// <summary>
		/// Task codes use 8300–8302 and activity codes 8350–8354 plus 8360.
		/// </summary>
		TASK_GET_CUR_INFO = 8300,
		TASK_FINISH = 8301,
		TASK_INFO_NOTIFY = 8302,
		ACTIVITY_GET_INFOS = 8350,
		ACTIVITY_REWARD_FINISH = 8351,
		ACTIVITY_INFO_NOTIFY = 8352,
		ACTIVITY_REWARD_NOTIFY = 8353,
		STATIC_ACTIVITYS = 8354,
		ACTIVITY_HOT_UPDATE_NOTIFY = 8360,
		#endregion

		#region 国战(8400~8411)
		/// <summary>
		/// Code 8404 has no member here.
		/// </summary>
		CW_REGISTER = 8400,
		CW_CANDIDATE_LIST = 8401,
		CW_JOIN_CANDIDATE = 8402,
		CW_VOTE_GENERAL = 8403,
		CW_SHOW_GENERAL = 8405,
		CW_RAND_CAMP = 8406,
		CW_CAMP_LIST = 8407,
		CW_CAMP_DETAIL_INFO = 8408,
		CW_VOTE_MARSHAL = 8409,
		CW_SHOW_MARSHAL = 8410,
		CW_PLAYER_INFO = 8411,
		#endregion

		#region 拍卖(8500~8507)
		GET_AUCTION_LIST = 8500,
		AUCTION_SELL_ITEM = 8501,
		AUCTION_UNSELL_ITEM = 8502,
		AUCTION_BUY_ITEM = 8503,
		AUCTION_MY_ORDER = 8504,
		AUCTION_MY_SELLS = 8505,
		AUCTION_SET_AUTO_BID = 8506,
		AUCTION_MY_LIST_STAT_NOTIFY = 8507,
		#endregion

		#region 运营活动(8520~8537)
		/// <summary>
		/// 8522–8529 have no member here. The operations codes resume at 8530.
		/// </summary>
		ACTIVITY_DROP_STATIC_NOTIFY = 8520,
		PLAYER_PVP = 8521,
		GET_OP_ACTIVITY_STATIC = 8530,
		OP_ACTIVITY_STATIC_NOTIFY = 8531,
		TUAN_GOU_INFO = 8532,
		TUAN_GOU_INFO_NOTIFY = 8533,
		TUAN_GOU_PANEL_CLOSE = 8534,
		BUY_TUAN_GOU = 8535,
		GET_TUAN_GOU_SCORE_REWARD = 8536,
		TUAN_GOU_SCORE_INFO = 8537,
		#endregion

		#region MJTX(8600~8607)
		MJTX_INFO = 8600,
		MJTX_RANK = 8601,
		MJTX_OPEN_BOX = 8602,
		MJTX_FIGHT_START = 8603,
		MJTX_FIGHT_END = 8604,
		MJTX_AUTO_FIGHT = 8605,
		MJTX_NEXT_LEVEL = 8606,
		MJTX_SOME_COUNT_NOTIFY = 8607,
		#endregion

		#region 基金(8620~8622)
		FUND_INFO = 8620,
		BUY_FUND = 8621,
		GET_FUND_REWARD = 8622,
		#endregion

		#region 武将(5001~5022)
		/// <summary>
		/// Hero codes skip numbers, such as 5003, 5004, 5006 and 5020. 5020 is taken by
		/// BU_ZHEN_CHANGE in the formation block, which overlaps this region's 5001–5022 range.
		/// </summary>
		HERO_ADD_EXP = 5001,
		HERO_TUPO = 5002,
		HERO_INFO = 5005,
		HERO_PEIYANG = 5007,
		HERO_PEIYANG_TIHUAN = 5008,
		HERO_SHENGJIE = 5009,
		PANEL_VIEW = 5010,
		HERO_INFO_NOTIFY = 5011,
		EXP_HEROES = 5012,
		HERO_COMBINE = 5013,
		HERO_SHENGJIE_RECORD = 5014,
		HERO_TUPO_ITEM_EQUIP = 5015,
		HERO_TUPO_ITEM_EQUIP_ALL = 5016,
		HERO_TALENT = 5017,
		HERO_ALL_INFO_NOTIFY = 5018,
		HERO_SKIN_ACTIVIE = 5019,
		HERO_SKIN_EQUIP = 5021,
		HERO_SKIN_INFO = 5022,
		#endregion

		#region 挂机(3020~3153)
		/// <summary>
		/// The idle codes 3020–3038 and 3140–3153 also hold TEAM_INVITE at 3030 and the cross-scene
		/// watch codes 3033–3038. These sit below 3040, where the shop codes start.
		/// </summary>
		GUAJI_INFO = 3020,
		GUAJI_CHANGE_NANDU = 3021,
		GUAJI_BOSS_FIGHT_START = 3022,
		GUAJI_BOSS_FIGHT_END = 3023,
		GUAJI_GET_BAG_INFO = 3024,
		GUAJI_GET_BAG_REWARD = 3025,
		GUAJI_EXTRA_REWARD_NOTIFY = 3026,
		GUAJI_LOG = 3027,
		GUAJI_SWITCH = 3028,
		GUAJI_INFO_NOTIFY = 3029,
		TEAM_INVITE = 3030,
		GUAJI_FIGHT_ST_NOTIFY = 3031,
		GUAJI_REWARD_DISP_NOTIFY = 3032,
		CROSS_SCENE_WATCH = 3033,
		CROSS_SCENE_ENTER = 3034,
		CROSS_SCENE_LEAVE = 3035,
		CROSS_SCENE_ENTER_NOTIFY = 3036,
		CROSS_SCENE_LEAVE_NOTIFY = 3037,
		CROSS_SCENE_WATCH_CLOSE = 3038,
		GUAJI_CHANGE_PVPER = 3140,
		GUAJI_PVP_FIGHT_START = 3143,
		GUAJI_PVP_FIGHT_END = 3144,
		GUAJI_PVP_TODAY_RANK = 3145,
		GUAJI_PVP_YESTODAY_RANK = 3146,
		GUAJI_GET_RANK_REWARD = 3147,
		GUAJI_SOME_DATA_NOTIFY = 3148,
		GUAJI_PVP_GM = 3149,
		GUAJI_PVP_BE_STEAL_NOTIFY = 3150,
		GUAJI_PVP_AUTO_FIGHT = 3151,
		GUAJI_SWITCH_NOTIFY = 3152,
		GUAJI_SAO_DANG = 3153,
		#endregion

		#region 商店(3040~3045)
		/// <summary>
		/// Shop codes fill 3040–3045, between the two idle blocks.
		/// </summary>
		SHOP_LIST = 3040,
		SHOP_BUY = 3041,
		SHOP_REFRESH = 3042,
		MALL_LIST = 3043,
		MALL_BUY = 3044,
		MALL_NOTIFY = 3045,
		#endregion

		#region 布阵(5020~5032)
		BU_ZHEN_CHANGE = 5020,
		BU_ZHEN_VIEW = 5030,
		BU_ZHEN_SUPPORT = 5031,
		BU_ZHEN_LIST = 5032,
		#endregion

		#region 宝物(5100~5115)
		BAO_WU_BAG = 5100,
		BAO_WU_EQUIP = 5101,
		BAO_WU_STRENGTH = 5102,
		BAO_WU_KEYIN = 5103,
		BAO_WU_FUMO = 5104,
		BAO_WU_FUMO_OPEN = 5105,
		BAO_WU_MO_SHI_COMBINE = 5106,
		BAO_WU_MO_SHI_TRANSFER = 5107,
		BAO_WU_FUMO_ALL = 5108,
		BAO_WU_MOSHI_ALL = 5109,
		MO_SHI_COMBINE_RECORD = 5110,
		BAO_WU_STAT_NOTIFY = 5111,
		BAO_WU_GOLD_COMBINE = 5112,
		BAO_WU_REMOULD = 5113,
		BAO_WU_PURIFY = 5114,
		BAO_WU_FUWEN_KEYIN = 5115,
		#endregion

		#region 家族(5201~5230)
		FAMILY_CREATE = 5201,
		FAMILY_APPLY = 5202,
		FAMILY_APPLY_OP = 5203,
		FAMILY_OPEN_INVITE = 5204,
		FAMILY_INVITE_FRIEND = 5205,
		FAMILY_APPOINT = 5206,
		FAMILY_CHANGE_LEADER = 5207,
		FAMILY_POST_UP = 5208,
		FAMILY_QUIT = 5209,
		FAMILY_KICK = 5210,
		FAMILY_INFO = 5211,
		FAMILY_MEMBER_LIST = 5212,
		FAMILY_LIST = 5213,
		FAMILY_DONATE = 5214,
		FAMILY_CHANGE_NOTICE = 5215,
		FAMILY_CHANGE_FLAG = 5216,
		FAMILY_LOG = 5217,
		FAMILY_APPLY_LIST = 5218,
		FAMILY_QIAN_DAO = 5219,
		FAMILY_APPLY_NOTIFY = 5220,
		FAMILY_DISMISS = 5221,
		FAMILY_CLEAR_CD = 5222,
		FAMILY_MEMBER_INFO = 5223,
		FAMILY_OTHER = 5224,
		FAMILY_DONATE_REWARD = 5225,
		FAMILY_POST_AUTHORITY = 5226,
		FAMILY_GET_AUTHORITY = 5227,
		FAMILY_AUTHORITY_NOTIFY = 5228,
		FAMILY_DONATE_SCORE = 5229,
		FAMILY_DONATE_NOTIFY = 5230,
		#endregion

		#region 时装(5301~5310)
		CLOTHES_BAG = 5301,
		CLOTHES_WEAR = 5302,
		CLOTHES_SKILL = 5303,
		CLOTHES_SKILL_BAG = 5304,
		CLOTHES_ACTIVE = 5305,
		VIEW_OTHER_PLAYER = 5310,
		#endregion

		#region 回收(5330~5340)
		RECYCLE_HERO_DECOMPOSE = 5330,
		RECYCLE_EQUIP_DECOMPOSE = 5331,
		RECYCLE_BAOWU_DECOMPOSE = 5332,
		RECYCLE_PET_DECOMPOSE = 5334,
		TIMES_BUY = 5335,
		GET_TIMES_BUY = 5336,
		SUPPORT_INFO_NOTIFY = 5340,
		#endregion

		#region 灵宠(5360~5372)
		/// <summary>
		/// PET_ON_SCENE at 5372 is declared after 5369, and 5370–5371 go to the retrieval codes.
		/// </summary>
		PET_LEVEL_UP = 5360,
		PET_INFO_NOTIFY = 5361,
		PET_GRADE_UP = 5362,
		PET_STAR_UP = 5363,
		PET_ON_BATTLE = 5364,
		PET_PROTECT = 5365,
		PET_EQUIP = 5366,
		PET_INFO = 5367,
		PET_STATUS_ACTIVE = 5368,
		PET_STATUS_USE = 5369,
		PET_ON_SCENE = 5372,
		RETRIVAL_INFO = 5370,
		RETRIVAL_REWARD = 5371,
		#endregion

		#region 跨服组队竞技场(5401~5417)
		/// <summary>
		/// Cross-team arena codes fill 5401–5417.
		/// </summary>
		CTEAM_ARENA_SELECT_ENEMY = 5401,
		CTEAM_ARENA_FIGHT = 5402,
		CTEAM_ARENA_ENCOURAGE = 5403,
		CTEAM_ARENA_RANK = 5404,
		CTEAM_ARENA_INFO = 5405,
		CTEAM_ARENA_ENEMY_CHANGE_NOTIFY = 5406,
		CTEAM_ARENA_CHANGE_SORT = 5407,
		CTEAM_ARENA_STATE = 5408,
		CTEAM_ARENA_PRE_REPORT = 5409,
		CTEAM_ARENA_FINAL_REPORT = 5410,
		CTEAM_PLAYER_INFO = 5411,
		CTEAM_PLAYER_REWARD = 5412,
		CTEAM_ARENA_FINAL_TEAM = 5413,
		CTEAM_ARENA_FINAL_BET_INFO = 5414,
		CTEAM_ARENA_FINAL_BET_REWARD = 5415,
		CTEAM_ARENA_FINAL_BET = 5416,
		CTEAM_ARENA_HONOR = 5417,
		#endregion

		#region 海外(10000~10034)
		/// <summary>
		/// Overseas codes start at 10000. CROSS_ARENA_SELECT_COUNTRY sits here at 10033 rather than
		/// with the other cross arena codes at 4310–4324.
		/// </summary>
		GET_SERIAL_NUMBER = 10000,
		FACEBOOK_INVITE = 10001,
		GAME_LIKE_REWARD = 10002,
		CHANGE_LANGUAGE = 10003,
		CHARM_RANK_SEND_CHOCOLATE = 10010,
		CHARM_RANK_STUNNER = 10011,
		CHARM_RANK_RECEIVE_MESSAGE = 10012,
		CHARM_RANK_SHOP = 10013,
		CHARM_RANK_SHOP_INFO = 10014,
		CHARM_RANK_SHOP_DETAIL = 10015,
		CHARM_RANK_RANK_DETAIL = 10016,
		FAMILY_HERO_DONATION_PANEL = 10020,
		FAMILY_HERO_DONATION_LAUNCH = 10021,
		FAMILY_HERO_DONATION_DONATE = 10022,
		FAMILY_HERO_DONATION_RECEIVE = 10023,
		FAMILY_HERO_DONATION_NOTIFY = 10024,
		BUY_DOUBLE_PANEL = 10030,
		BUY_DOUBLE_BUY = 10031,
		HERO_SHOP_SHARD_LOCK = 10032,
		CROSS_ARENA_SELECT_COUNTRY = 10033, //跨服神将竞技场选择国家
		GET_COMMENT_INFO = 10034,
		#endregion
	}


	#endregion

}
