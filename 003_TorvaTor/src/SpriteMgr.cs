using UnityEngine;

/// <summary>
/// 等级管理器
/// </summary>
public class SpriteMgr : UnitySingleton<SpriteMgr> {
    /// <summary>
    /// 未激活的图片
    /// </summary>
    public Sprite[] rankIcons;

    /// <summary>
    /// 已经激活但是非本地用户的图片
    /// 绿色环带
    /// </summary>
    public Sprite[] circleAvatars;

    /// <summary>
    /// 战斗界面内倒数数字组
    /// </summary>
    public Sprite[] countDownNumsInBattle;

    /// <summary>
    /// 普通晃动小球
    /// </summary>
    public Sprite normalBall;

    /// <summary>
    /// 加速小球
    /// </summary>
    public Sprite speedBall;

    public Sprite defaultAvatar;

    /// <summary>
    /// 向上箭头
    /// </summary>
    public Sprite upArrow;

    /// <summary>
    /// 向下箭头
    /// </summary>
    public Sprite downArrow;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// 获取等级图片
    /// lv从1开始
    /// </summary>
    /// <param name="rank"></param>
    /// <returns></returns>
    public Sprite GetRankSprite(int rank)
    {
        // Throws if the grade has no entry in the level config.
        LevelConfig config = GameDefine.dictLevelConfig[rank.ToString()];
        int lvl =(int)config.levelType;//对应图片组中下标
        // levelType starts at 1, so the icon index is levelType - 1.
        if (rankIcons[lvl - 1] != null)
        {
            return rankIcons[lvl - 1];
        }
        return null;
    }


     /// <summary>
    /// 获取圆环头像
    /// </summary>
    /// <param name="gender"></param>
    /// <returns></returns>
    public Sprite GetcircleAvatarSprite(int gender)
    {
        // Gender values start at 1; anything below gives no sprite.
        if(gender < 1)
        {
            return null;
        }
        if(circleAvatars[gender - 1] != null)
        {
            return circleAvatars[gender - 1];
        }
        return null;
    }

    /// <summary>
    /// 默认头像
    /// </summary>
    /// <returns></returns>
    public Sprite GetDefaultAvatar()
    {
        return defaultAvatar;
    }
}
