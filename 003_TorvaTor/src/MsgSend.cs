/*
 * Static helpers that each build, or take from the caller, one protobuf client-to-server message
 * and hand it to UNetwork.Instance together with an E_MSG_ID value cast to short. Most of them go
 * through SendMsg. UDP init, ball positions and paddle position go through SendUDPMsg instead.
 * Those three also return without sending anything when GameDefine.baseInfo.isAI is set. The
 * battle helpers read the local player's id and side from GameDefine.baseInfo, so that data must
 * be filled before a battle starts. The class holds no state of its own, so the calls can be made
 * in any order.
 */
using System.Collections.Generic;
using UnityEngine;
using TorvaTor.Network;
using TorvaTor;
using Google.Protobuf;
using Google.Protobuf.Collections;

/// <summary>
/// 消息发送类
/// </summary>
public class MsgSend
{
    /// <summary>
    /// 发送注册消息
    /// </summary>
    public static void SendRegister(string name, byte[] avatarBytes = null)
    {
        // Only the nickname is copied into the register message, and the message id is passed to
        // SendMsg as a short.
        C2S_Register register = new C2S_Register();
        register.NickName = name;
        UNetwork.Instance.SendMsg<C2S_Register>((short)E_MSG_ID.MsgIdRegister, register);
        UDebug.Log("Send Register");
    }
    #region 注册2
    /// <summary>
    /// Takes a C2S_Register the caller has already filled and sends it under the same register id,
    /// so any field beyond the nickname comes from the caller.
    /// </summary>
    public static void SendRegister2(C2S_Register register)
    {
        UNetwork.Instance.SendMsg<C2S_Register>((short)E_MSG_ID.MsgIdRegister, register);
        UDebug.Log("Send Register");
    }
    #endregion
    /// <summary>
    /// 发送登出消息
    /// </summary>
    public static void SendLogout(C2S_Logout logout)
    {
        // The logout message is sent exactly as the caller built it; nothing is added here.
        UNetwork.Instance.SendMsg<C2S_Logout>((short)E_MSG_ID.MsgIdLogout, logout);
        UDebug.Log("Send Logout");
    }

    /// <summary>
    /// The name follows the message id MsgIdPlayerFedback and the protobuf type C2S_Fedback; rename
    /// only together with them.
    /// </summary>
    public static void SendFedback(C2S_Fedback fedback)
    {
        // The feedback message is passed through unchanged, and a log line is written after the
        // send call.
        UNetwork.Instance.SendMsg<C2S_Fedback>((short)E_MSG_ID.MsgIdPlayerFedback, fedback);
        UDebug.Log("Send Fedback");
    }
    /// <summary>
    /// 获取排名
    /// </summary>
    /// <param name="rank"></param>
    public static void SendRankData(C2S_RankData rank)
    {
        // No log is written here. ScrollContent.loadMore fills the rank type and the page window
        // before calling this method.
        UNetwork.Instance.SendMsg<C2S_RankData>((short)E_MSG_ID.MsgIdWorldRankData, rank);
    }

    /// <summary>
    /// 发送获取验证码消息
    /// </summary>
    public static void SendGetCaptCha(string phone)
    {
        // The phone string is copied as given, with no format check on this side.
        C2S_GetCaptcha getCaptCha = new C2S_GetCaptcha();
        getCaptCha.Phone = phone;
        UNetwork.Instance.SendMsg<C2S_GetCaptcha>((short)E_MSG_ID.MsgIdGetCaptcha, getCaptCha);
    }


    /// <summary>
    /// 发送正常登入消息
    /// </summary>
    public static void SendLogin(C2S_Login login)
    {
        // The log line comes before the send, so it is written whatever SendMsg then does.
        UDebug.Log("send login");
        UNetwork.Instance.SendMsg<C2S_Login>((short)E_MSG_ID.MsgIdLogin, login);
    }
    /// <summary>
    /// 发送快速登入消息
    /// </summary>
    public static void SendSuperLogin()
    {
        // The quick-login message is sent with no fields set.
        C2S_SuperLogin superLogin = new C2S_SuperLogin();
        UNetwork.Instance.SendMsg<C2S_SuperLogin>((short)E_MSG_ID.MsgIdSuperLogin, superLogin);
    }

    /// <summary>
    /// 发送Udp初始化消息
    /// </summary>
    /// <param name="playerId"></param>
    public static void SendUDPInit(int playerId)
    {
        // AI sessions skip UDP init entirely. The same flag gates the ball and paddle syncs, which
        // also travel over UDP.
        if (GameDefine.baseInfo.isAI)
            return;
        C2S_UDPInit udpInit = new C2S_UDPInit();
        udpInit.PlayerId = playerId;
        // Uses SendUDPMsg rather than SendMsg, and the datagram carries the player's id.
        UNetwork.Instance.SendUDPMsg<C2S_UDPInit>((short)E_MSG_ID.MsgIdUdpinit, udpInit);
    }


    /// <summary>
    /// 发送ping延迟包
    /// </summary>
    public static void SendPing()
    {
        C2S_Ping ping = new C2S_Ping();
        // Milliseconds since startup, so the echoed time measures delays below a second.
        long now = (long)(Time.time * 1000);
        // The cast truncates rather than rounds: a Time.time of 12.3456 s gives 12345.6, which is
        // stored as 12345 ms.
        ping.Time = now;
        UNetwork.Instance.SendMsg<C2S_Ping>((short)E_MSG_ID.MsgIdPing, ping);
    }


    /// <summary>
    /// Marks the start of the battle timer with an empty message.
    /// </summary>
    public static void SendBattleTimeStart()
    {
        C2S_BattleTimeStart battleTimeStart = new C2S_BattleTimeStart();
        UNetwork.Instance.SendMsg<C2S_BattleTimeStart>((short)E_MSG_ID.MsgIdBattleTimeStart, battleTimeStart);
    }
    #region 随机匹配
    public static void SendMatchCompetitor()
    {
        // A random-match request carries no fields.
        C2S_MatchCompetitor matchComp = new C2S_MatchCompetitor();
        UNetwork.Instance.SendMsg<C2S_MatchCompetitor>((short)E_MSG_ID.MsgIdPlayerMatchCompetitor, matchComp);
    }
    #endregion
    #region 取消匹配
    public static void SendCancelMatch()
    {
        // Cancelling a match also sends an empty message.
        C2S_CancelMatch cancelMatch = new C2S_CancelMatch();
        UNetwork.Instance.SendMsg<C2S_CancelMatch>((short)E_MSG_ID.MsgIdPlayerCancelMatch, cancelMatch);
    }

    #endregion

    public static void SendSyncBallPos(List<Ball> ballList)
    {
        // In AI sessions no ball positions are sent.
        if (GameDefine.baseInfo.isAI)
        {
            return;
        }
        else
        {
            C2S_SyncBallPos syncBallPos = new C2S_SyncBallPos();
            // Every ball in ballList is added to the repeated field, in list order.
            syncBallPos.Ball.AddRange(ballList);
            // The sender id comes from GameDefine.baseInfo.self, which must already be set when
            // the battle sync runs.
            syncBallPos.PlayerId = GameDefine.baseInfo.self.Id;
            UNetwork.Instance.SendUDPMsg<C2S_SyncBallPos>((short)E_MSG_ID.MsgIdBattleSyncBallPos, syncBallPos);
        }
    }

    public static void SendSynCompeteState(C2S_SynCompeteState synCompeteState)
    {
        // The caller builds the compete state, and it goes over SendMsg, not UDP.
        UNetwork.Instance.SendMsg<C2S_SynCompeteState>((short)E_MSG_ID.MsgIdBattleSynCompeteState, synCompeteState);
    }
    /// <summary>
    /// 发送使用道具消息
    /// </summary>
    public static void SendUseProp(Prop prop)
    {
        // The whole Prop message is wrapped, not just its id.
        C2S_UseProp useProp = new C2S_UseProp();
        useProp.UsedProp = prop;
        UNetwork.Instance.SendMsg<C2S_UseProp>((short)E_MSG_ID.MsgIdBattleUseProp, useProp);
    }

    /// <summary>
    /// 发送获取道具的
    /// </summary>
    /// <param name="gainedPropId"></param>
    public static void SendGainProp(int gainedPropId)
    {
        C2S_GainProp gainProp = new C2S_GainProp();
        // Only the id of the gained prop is sent.
        gainProp.Id = gainedPropId;
        UNetwork.Instance.SendMsg<C2S_GainProp>((short)E_MSG_ID.MsgIdBattleGainProp, gainProp);
    }
    /// <summary>
    /// Owner side and isPlayer are always sent. The grid lists are sent only when isPlayer is
    /// false.
    /// </summary>
    public static void SendKillTarget(E_BATTLE_PLAYER_TYPE playerType, bool isPlayer, List<Grid> destoryedGridList = null, List<Grid> filledInGridList = null)
    {
        C2S_KillTarget killTarget = new C2S_KillTarget();
        killTarget.Owner = playerType;
        killTarget.IsPlayer = isPlayer;
        if (isPlayer == false)
        {
            // When isPlayer is false, the destroyed list is added without a null check, so callers
            // must pass it in that case. The filled-in list stays optional.
            killTarget.DestoryedTargetList.AddRange(destoryedGridList);
            if (filledInGridList != null)
            {
                killTarget.FilledIntargetList.AddRange(filledInGridList);
            }
        }
        UNetwork.Instance.SendMsg<C2S_KillTarget>((short)E_MSG_ID.MsgIdBattleKillTarget, killTarget);
    }


    /// <summary>
    /// 发送板子位置
    /// </summary>
    /// <param name="posX"></param>
    public static void SendSynPaddlePos(float posX, float paddleLength = -1)
    {
        // AI sessions send no paddle position.
        if (GameDefine.baseInfo.isAI)
            return;
        C2S_SynPaddlePos synPaddlePos = new C2S_SynPaddlePos();
        Paddle paddleInfo = new Paddle();
        // The paddle's owner side is taken from GameDefine.baseInfo.selfType, not from a
        // parameter.
        paddleInfo.OwnerType = GameDefine.baseInfo.selfType;
        paddleInfo.PosX = posX;
        // -1 means leave the length unset. SendSynPaddlePos(3.5f) sends only the owner and
        // position. SendSynPaddlePos(3.5f, 2f) also sets the length to 2.
        if (paddleLength != -1)
        {
            paddleInfo.PaddleLength = paddleLength;
        }
        synPaddlePos.Paddle = paddleInfo;
        synPaddlePos.PlayerId = GameDefine.baseInfo.self.Id;
        UNetwork.Instance.SendUDPMsg<C2S_SynPaddlePos>((short)E_MSG_ID.MsgIdBattleSynPaddlePos, synPaddlePos);
    }

    /// <summary>
    /// 发送球的命中目标信息
    /// </summary>
    /// <param name="hitType"></param>
    public static void SendSynHitInfo(E_HIT_TYPE hitType)
    {
        C2S_SynHitInfo info = new C2S_SynHitInfo();
        // Only the hit type is sent, with no position or target id.
        info.HitType = hitType;
        UNetwork.Instance.SendMsg<C2S_SynHitInfo>((short)E_MSG_ID.MsgIdBattleSynHitInfo, info);
    }
    /// <summary>
    /// 同步新的一轮游戏开始
    /// </summary>
    public static void SendSynRound()
    {
        // The start of a new round is signalled by an empty message.
        C2S_SynRound round = new C2S_SynRound();
        UNetwork.Instance.SendMsg<C2S_SynRound>((short)E_MSG_ID.MsgIdBattleSynRound, round);
    }



    #region 复仇
    public static void SendRequestRevenge(int playerId)
    {
        C2S_RequestRevenge revenge = new C2S_RequestRevenge();
        // The revenge request names the player it is aimed at.
        revenge.PlayerId = playerId;
        UNetwork.Instance.SendMsg<C2S_RequestRevenge>((short)E_MSG_ID.MsgIdPlayerRequestRevenge, revenge);
    }

    public static void SendCancelRevenge()
    {
        // A revenge is cancelled with an empty message.
        C2S_CancelRevenge cancelRevenge = new C2S_CancelRevenge();
        UNetwork.Instance.SendMsg<C2S_CancelRevenge>((short)E_MSG_ID.MsgIdPlayerCancelRevenge, cancelRevenge);
    }

    public static void SendReplyRevenge(int playerId, E_PROCESS_RESULT result)
    {
        C2S_ReplyRevenge revenge = new C2S_ReplyRevenge();
        // The reply carries the requesting player's id and the chosen result.
        revenge.PlayerId = playerId;
        revenge.ProcessResult = result;
        UNetwork.Instance.SendMsg<C2S_ReplyRevenge>((short)E_MSG_ID.MsgIdPlayerReplyRevenge, revenge);
    }
    #endregion



}
