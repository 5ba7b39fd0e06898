/*
 * Owns the two battlefield controllers, one for the local player and one for the competitor.
 * InitMapsData gives each side its player type, avatar and blocks. Init subscribes to network
 * messages and prop events and sends each one to the matching side by comparing against
 * GameDefine.baseInfo.selfType or an isSelf flag. Most handlers queue their work through
 * Loom.QueueOnMainThread. Init also builds a table from numeric ids to normal and prop sprites. In
 * AI games, Update makes the competitor's paddle hesitate on a chosen round.
 */
using System.Collections.Generic;
using TorvaTor;
using static TorvaTor.Network.MsgHandler;
using UnityEngine;

public class MapController : UnitySingleton<MapController>
{
    public Sprite[] normalSprites;
    public Sprite[] propSprites;
    public BattlefieldController selfController;
    public BattlefieldController competitorController;
    public Transform propBag;
    public Transform expodeEffect;
    public Transform propEffect;
    public Transform avatarExpodeEffect;

    /// <summary>
    /// Filled in Init. Normal sprites are keyed from 1001 and prop sprites from 8001, so
    /// normalSprites[2] gets id 1003 and propSprites[0] gets id 8001.
    /// </summary>
    public Dictionary<int, Sprite> dictSprite = new Dictionary<int, Sprite>();

    void Start()
    {
        Init();
    }

    void Update()
    {
        if (GameDefine.baseInfo.isAI)
        {
            // This is checked every frame, so PaddleHesitate is called on each frame for as long
            // as curRound equals nextMissRound, not just once.
            if (RuntimeGameDefine.curRound == RuntimeGameDefine.nextMissRound)
            {
                competitorController.PaddleHesitate();
            }
        }
    }

    public void InitMapsData(E_BATTLE_PLAYER_TYPE selfPlayerType, Sprite selfAvatar, Grid[] selfBlockArray, E_BATTLE_PLAYER_TYPE competitorPlayerType, Sprite competitorAvatar, Grid[] competitoBlockArray)
    {
        // Each side gets its player info first and its blocks second.
        selfController.SetPlayerInfo(selfPlayerType, selfAvatar);
        selfController.SetBlocks(selfBlockArray);

        competitorController.SetPlayerInfo(competitorPlayerType, competitorAvatar);
        competitorController.SetBlocks(competitoBlockArray);
    }

    public void SetCompetitorAvatar(Sprite avatar)
    {
        competitorController.SetAvatar(avatar);
    }

    public void Resume()
    {
        // BroadcastMessage calls ResumeGem on every component on this GameObject and its children.
        // After that, both avatars and paddles resume and both paddles snap back to x = 0.
        BroadcastMessage("ResumeGem");
        selfController.ResumeAvatar();
        selfController.ResumePaddle();
        selfController.SynPaddlePos(0);

        competitorController.ResumeAvatar();
        competitorController.ResumePaddle();
        competitorController.SynPaddlePos(0);
    }

    public void MoveCompetitorPaddle(float posX)
    {
        // Unlike OnSynPaddlePos, this goes through SetPaddlePosInPeriod rather than SynPaddlePos.
        competitorController.SetPaddlePosInPeriod(posX);
    }

    #region ListenMsg

    void Init()
    {
        // MsgOnKillTarget and MsgOnSynPaddlePos are events. PropManager.Instance is read here, so
        // it must be reachable by the time this object's Start runs.
        MsgOnKillTarget.KillPlayerEvent += OnKillPlayer;
        MsgOnKillTarget.KillBlockEvent += OnKillBlock;
        MsgOnSynPaddlePos.SynPaddlePosEvent += OnSynPaddlePos;
        PropManager.Instance.OnWiden += OnWidenPaddle;

        for (int i = 0; i < normalSprites.Length; i++)
        {
            // Any duplicate id makes Dictionary.Add throw, which stops Init part-way through.
            dictSprite.Add(1001 + i, normalSprites[i]);
        }

        for(int i = 0; i < propSprites.Length; i++)
        {
            dictSprite.Add(8001 + i, propSprites[i]);
        }
    }

    /// <summary>
    /// 杀死玩家
    /// </summary>
    void OnKillPlayer(E_BATTLE_PLAYER_TYPE player)
    {
        Loom.QueueOnMainThread(() =>
        {
            // Only an exact match with selfType hits the local side; any other player type is
            // treated as the competitor.
            if (GameDefine.baseInfo.selfType == player)
            {
                selfController.DestroyAvatar();
            }
            else
            {
                competitorController.DestroyAvatar();
            }
        });
    }

    /// <summary>
    /// 击杀方块
    /// </summary>
    void OnKillBlock(E_BATTLE_PLAYER_TYPE owner, Grid[] destroyGrids, Grid[] filledInGrids)
    {
        Loom.QueueOnMainThread(() =>
        {
            if (GameDefine.baseInfo.selfType == owner)
            {
                // On the chosen side, destroyed grids are hit first and the replacement grids are
                // filled in afterwards.
                selfController.HitObjects(destroyGrids);
                selfController.FillInBlocks(filledInGrids);
            }
            else
            {
                competitorController.HitObjects(destroyGrids);
                competitorController.FillInBlocks(filledInGrids);
            }
        });
    }

    /// <summary>
    /// 同步挡板位置
    /// </summary>
    void OnSynPaddlePos(TorvaTor.S2C_SynPaddlePos message)
    {
        // Unlike the other handlers, this one is not queued through Loom. It calls the competitor
        // controller directly on whatever thread raises the event.
        float posX = message.Paddle.PosX;

        competitorController.SynPaddlePos(posX);
    }

    void OnWidenPaddle(bool isSelf, bool beginWiden)
    {
        Loom.QueueOnMainThread(() =>
        {
            // The side comes from PropManager's isSelf flag rather than from a player type.
            // beginWiden is passed through unchanged to start or end the widening.
            if (isSelf)
            {
                selfController.WidenPaddle(beginWiden);
            }
            else
            {
                competitorController.WidenPaddle(beginWiden);

            }
        });
    }

    #endregion
}
