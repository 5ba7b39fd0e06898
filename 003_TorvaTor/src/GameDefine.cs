using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using TorvaTor;
using UnityEngine;

/// <summary>
/// Shared game state, held in one instance at GameDefine.baseInfo.
/// </summary>
public class BaseInfo
{
    /// <summary>
    /// 是不是AI
    /// </summary>
    public bool isAI;
    /// <summary>
    /// 自己的信息
    /// </summary>
    public PlayerInfo self;
    /// <summary>
    /// 对手的信息
    /// </summary>
    public PlayerInfo competitor;
    /// <summary>
    /// 自己的战斗信息
    /// </summary>
    public PlayerBattleInfo selfBattleInfo;
    /// <summary>
    /// 对手的战斗信息
    /// </summary>
    public PlayerBattleInfo competitorBattleInfo;
    /// <summary>
    /// 对手的胜率/5
    /// </summary>
    public float competitorLast5WinRate;
    /// <summary>
    /// 我的类型
    /// </summary>
    public E_BATTLE_PLAYER_TYPE selfType;
    /// <summary>
    /// 对战双方信息
    /// </summary>
    public CompeteGroup competePair;
    /// <summary>
    /// 回合结束条件增加系数
    /// </summary>
    public float addRate = 0.01f;
    /// <summary>
    /// 间隔多少回合碎片消失
    /// </summary>
    public int baseMissRound = 3;
    /// <summary>
    /// 获得的特殊砖块奖励
    /// </summary>
    public List<Prop> gainedPropList = new List<Prop>();

    /// <summary>
    /// 自己的头像
    /// </summary>
    public Sprite selfAvatar;
    /// <summary>
    /// 对手的头像
    /// </summary>
    public Sprite competitorAvatar;
    /// <summary>
    /// 资源服务器地址
    /// </summary>
    public string resUrl;

    /// <summary>
    /// 是不是第一次连上服务器
    /// </summary>
    public bool isFirstConnected = true;
}

/// <summary>
/// Per-match values that start from the GameDefine defaults and are reset to them by Resume.
/// </summary>
public class RuntimeGameDefine
{
    /// <summary>
    /// 球的速度
    /// </summary>
    public static float hoodleVelocity = GameDefine.hoodleVelocity;

    /// <summary>
    /// 当前回合数
    /// </summary>
    public static int curRound;

    /// <summary>
    /// 下次将消失的回合数
    /// </summary>
    public static int nextMissRound;

    /// <summary>
    /// 玩家挡板长度
    /// </summary>
    public static float lengthPaddle = GameDefine.lengthPaddle;

    /// <summary>
    /// 玩家挡板的最小最大x
    /// </summary>
    public static float xMinPaddle = GameDefine.xMinPaddle, xMaxPaddle = GameDefine.xMaxPaddle;

    /// <summary>
    /// 对手挡板长度
    /// </summary>
    public static float competitorLengthPaddle = GameDefine.lengthPaddle;

    /// <summary>
    /// 本局道具球内默认增加的道具奖励
    /// </summary>
    public static List<Prop> gainedPropList = new List<Prop>();

    /// <summary>
    /// 玩家占有的道具奖励
    /// </summary>
    public static List<Prop> usingPropList = new List<Prop>();

    /// <summary>
    /// 对手占有的道具奖励
    /// </summary>
    public static List<Prop> competitorUsingPropList = new List<Prop>();

    /// <summary>
    ///是否在战斗中
    /// </summary>
    public static bool isInBattle = false;

    /// <summary>
    ///游戏是否已经结束
    /// </summary>
    public static bool gameOver = false;

    /// <summary>
    /// UDP服务器的信息
    /// </summary>
    public static ServerInfo udpServerInfo;
    /// <summary>
    /// Restores the defaults and empties the prop lists. udpServerInfo is left as it is.
    /// </summary>
    public static void Resume()
    {
        lengthPaddle = GameDefine.lengthPaddle;
        competitorLengthPaddle = GameDefine.lengthPaddle;
        hoodleVelocity = GameDefine.hoodleVelocity;
        xMinPaddle = GameDefine.xMinPaddle;
        xMaxPaddle = GameDefine.xMaxPaddle;
        nextMissRound = 0;
        curRound = 0;
        gainedPropList.Clear();
        usingPropList.Clear();
        competitorUsingPropList.Clear();
        isInBattle = false;
        gameOver = false;
    }
}

public class GameDefine
{
	/// <summary>
	/// 资源地址
	/// </summary>
	public class Url
	{
		/// <summary>
		/// 音效文件地址
		/// </summary>
		public static string audioUrl = "Audio";

		/// <summary>
		/// 配置文件地址
		/// </summary>
		public static string configUrl = "ConfigData";

		/// <summary>
		/// 游戏配置文件地址
		/// </summary>
		public static string gameConfigUrl = configUrl + "/GameConfig";

		/// <summary>
		/// 道具奖励配置文件地址
		/// </summary>
		public static string propConfigUrl = configUrl + "/PropConfig";

		/// <summary>
		/// 关卡配置文件地址
		/// </summary>
		public static string levelConfigUrl = configUrl + "/LevelConfig";
		/// <summary>
		/// 砖块配置文件地址
		/// </summary>
		public static string blockConfigUrl = configUrl + "/BlockConfig";

        /// <summary>
        /// 音效配置文件地址
        /// </summary>
        public static string audioConfigUrl = configUrl + "/AudioConfig";

        /// <summary>
        /// 游戏Tip配置文件地址
        /// </summary>
        public static string playTipConfigUrl = configUrl + "/PlayTipConfig";

        /// <summary>
        /// 关卡细节配置文件地址
        /// </summary>
        public static string detailConfigUrl = configUrl + "/DetailConfig";
    }

    /// <summary>
    /// 远程文件地址
    /// </summary>
    public class RemoteUrl
    {
        /// <summary>
        /// Each config address below is joined once when the class is first used. Changing
        /// configUrl later does not change them.
        /// </summary>
        public static string configUrl = "http://www.game-config.example/config/hoodle/ConfigData";
        /// <summary>
        /// 游戏配置文件地址
        /// </summary>
        public static string gameConfigUrl = configUrl + "/GameConfig.json";

        /// <summary>
        /// 道具奖励配置文件地址
        /// </summary>
        public static string propConfigUrl = configUrl + "/PropConfig.json";

        /// <summary>
        /// 关卡配置文件地址
        /// </summary>
        public static string levelConfigUrl = configUrl + "/LevelConfig.json";
        /// <summary>
        /// 砖块配置文件地址
        /// </summary>
        public static string blockConfigUrl = configUrl + "/BlockConfig.json";

        /// <summary>
        /// 音效配置文件地址
        /// </summary>
        public static string audioConfigUrl = configUrl + "/AudioConfig.json";

        /// <summary>
        /// 游戏Tip配置文件地址
        /// </summary>
        public static string playTipConfigUrl = configUrl + "/PlayTipConfig.json";

        /// <summary>
        /// 关卡细节配置文件地址
        /// </summary>
        public static string detailConfigUrl = configUrl + "/DetailConfig.json";
    }

    /// <summary>
    /// These must match the layer indices set in the Unity project. Layers 0 to 7 are Unity's own.
    /// CreateBall casts Ball to int to set the layer.
    /// </summary>
    public enum ObjectLayer
	{
		Edge = 8,
		Ball = 9,
		Paddle = 10,
		Gem = 11,
        Avatar = 12
	}

    #region 配置表
    /// <summary>
    /// Each dictionary is null until its remote JSON load calls back.
    /// </summary>
    public static Dictionary<string, GameConfig> dictGameConfig;

    public static Dictionary<string, PropConfig> dictPropConfig;

    public static Dictionary<string, BlockConfig> dictBlockConfig;

    public static Dictionary<string, LevelConfig> dictLevelConfig;

    public static Dictionary<string, AudioConfig> dictAudioConfig;

    public static Dictionary<string, PlayTipConfig> dictPlayTipConfig;

    public static Dictionary<string, DetailConfig> dictDetailConfig;
    #endregion

    /// <summary>
    /// 玩家挡板离左右墙壁的最小最大x位置
    /// </summary>
    public static float xMinPaddle = -3.63f, xMaxPaddle = 3.63f;

    /// <summary>
    /// 玩家挡板的初始长度
    /// </summary>
    public static float lengthPaddle = 3.5f;

    /// <summary>
    /// IP地址
    /// </summary>
    public static string serverIp = "203.0.113.10";

    /// <summary>
    /// 服务器端口号
    /// </summary>
    public static string serverPort = "11111";

    /// <summary>
    /// udp服务器的端口号
    /// </summary>
    public static string udpServerPort = "22222";

    /// <summary>
    /// 绑定本地端口号
    /// </summary>
    public static string udpBindPort = "9001";

    /// <summary>
    /// 游戏基本信息
    /// </summary>
    public static BaseInfo baseInfo = new BaseInfo();

    /// <summary>
    /// 球的速度
    /// </summary>
    public static float hoodleVelocity = 9f;

    /// <summary>
    /// 初始运动方向
    /// </summary>
    public static Vector2 initDirecttion = new Vector2(-1f, -5f);

    /// <summary>
    /// 日志数据
    /// </summary>
    public static string logData = string.Empty;
}
