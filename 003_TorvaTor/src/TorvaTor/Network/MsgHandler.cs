/*
 * Routes server replies from the UNetwork singleton into shared game state and listener callbacks.
 * Each nested handler class keeps static callback delegates, and its InitMessage subscribes one
 * static method to the matching UNetwork event. InitProcessEvent finds the handler instances by
 * reflection over the [Msg] fields and calls InitMessage on each, so it has to run once before the
 * replies it should catch are raised. Most handlers that change state write GameDefine.baseInfo or
 * RuntimeGameDefine before raising their callbacks, so listeners read the updated values;
 * OnBattleTimeStart sets its flag afterwards. Five handlers queue their work through
 * Loom.QueueOnMainThread, and the rest run on whatever thread raises the UNetwork event.
 */
using AOT;
using System;
using System.Collections.Generic;
using TorvaTor;
using TorvaTor.Helper;
namespace TorvaTor.Network
{
    /// <summary>
    /// Api处理事件
    /// </summary>
    public class MsgHandler
    {
        #region MsgAttribute

        /// <summary>
        /// A marker with no data, allowed only on fields. InitProcessEvent treats a field as a
        /// handler only when the field carries this attribute and its value also implements
        /// IMessageHandler.
        /// </summary>
        [AttributeUsage(AttributeTargets.Field)]
        public class MsgAttribute : Attribute
        {
            public MsgAttribute()
            {
            }
        }

        #endregion

        #region 声明Api序列化对象

        /// <summary>
        /// The handler instances keep no per-instance state, because every callback and every
        /// subscribed method in the nested classes is static. An instance is only the thing
        /// InitProcessEvent finds by reflection so it can call InitMessage. A new handler has to be
        /// declared here as a public static field marked [Msg], or its UNetwork subscription is
        /// never made.
        /// </summary>
        [Msg]
        public static MsgOnBattleTimeStart TimeStart = new MsgOnBattleTimeStart();
        [Msg]
        public static MsgOnCancelRevenge CancelRevenge = new MsgOnCancelRevenge();
        [Msg]
        public static MsgOnCreateBattle CreateBattle = new MsgOnCreateBattle();
        [Msg]
        public static MsgOnEffectEnd EffectEnd = new MsgOnEffectEnd();
        [Msg]
        public static MsgOnFedback Fedback = new MsgOnFedback();
        [Msg]
        public static MsgOnFlushData FlushData = new MsgOnFlushData();
        [Msg]
        public static MsgOnGainProp GainProp = new MsgOnGainProp();
        [Msg]
        public static MsgOnGetCaptcha GetCaptcha = new MsgOnGetCaptcha();
        [Msg]
        public static MsgOnKillTarget KillTarget = new MsgOnKillTarget();
        [Msg]
        public static MsgOnLogin Login = new MsgOnLogin();
        [Msg]
        public static MsgOnLogout Logout = new MsgOnLogout();
        [Msg]
        public static MsgOnMatchCompetitor MatchCompetitor = new MsgOnMatchCompetitor();
        [Msg]
        public static MsgOnNotice Notice = new MsgOnNotice();
        [Msg]
        public static MsgOnNotifyAlert NotifyAlert = new MsgOnNotifyAlert();
        /// <summary>
        /// The field is named OnRank but holds the MsgOnWorld_RankData handler. InitProcessEvent
        /// goes by the attribute and the value's type, so field names have no effect on the wiring.
        /// </summary>
        [Msg]
        public static MsgOnWorld_RankData OnRank = new MsgOnWorld_RankData();
        [Msg]
        public static MsgOnRegister Register = new MsgOnRegister();
        [Msg]
        public static MsgOnReplyRevenge ReplyRevenge = new MsgOnReplyRevenge();
        [Msg]
        public static MsgOnRequestRevenge RequestRevenge = new MsgOnRequestRevenge();
        [Msg]
        public static MsgOnSuperLogin SuperLogin = new MsgOnSuperLogin();
        [Msg]
        public static MsgOnSynCompeteResult SynCompeteResult = new MsgOnSynCompeteResult();
        [Msg]
        public static MsgOnSynCompeteState SynCompeteState = new MsgOnSynCompeteState();
        [Msg]
        public static MsgOnSynHitInfo SynHitInfo = new MsgOnSynHitInfo();
        [Msg]
        public static MsgOnSynPaddlePos SynPaddlePos = new MsgOnSynPaddlePos();
        [Msg]
        public static MsgOnSynRound SynRound = new MsgOnSynRound();
        [Msg]
        public static MsgOnSyncBallPos SyncBallPos = new MsgOnSyncBallPos();
        [Msg]
        public static MsgOnUDPInit UDPInit = new MsgOnUDPInit();
        [Msg]
        public static MsgOnUseProp UseProp = new MsgOnUseProp();


        #endregion

        /// <summary>
        /// 初始化消息处理
        /// </summary>
        public void InitProcessEvent()
        {
            // Type.GetFields() with no binding flags returns public fields only, both static and
            // instance. A [Msg] field made private or internal would be skipped without any error.
            Type type = typeof(MsgHandler);
            foreach (var x in type.GetFields())
            {
                // Fields without MsgAttribute are passed over even when their value implements
                // IMessageHandler, so the attribute alone decides what is wired.
                var attr = Attribute.GetCustomAttribute(x, typeof(MsgAttribute)) as MsgAttribute;
                if (attr == null)
                    continue;
                // GetValue(null) reads a static field without a target object. The as-cast yields
                // null for a null field or a value of another type, and such a field is skipped
                // without a call.
                IMessageHandler handler = x.GetValue(null) as IMessageHandler;
                if (handler != null)
                {
                    // Each call adds one more subscription on UNetwork. Running InitProcessEvent
                    // twice therefore makes every reply run its handler twice, and replies raised
                    // before the first call are not seen by these handlers.
                    handler.InitMessage();
                }
            }
        }

        public void DestroyProcessEvent()
        {
            Type type = typeof(MsgHandler);
            foreach (var x in type.GetFields())
            {
                var attr = Attribute.GetCustomAttribute(x, typeof(MsgAttribute)) as MsgAttribute;
                if (attr == null)
                    continue;
                IMessageHandler handler = x.GetValue(null) as IMessageHandler;
            }
        }

        /// <summary>
        /// The contract every nested handler keeps: InitMessage attaches one static method to its
        /// UNetwork event, and InitProcessEvent is its only caller in this class.
        /// </summary>
        public interface IMessageHandler
        {
            void InitMessage();
        }

        #region MsgOnBattleTimeStart

        /// <summary>
        /// Turns a successful battle-start reply into the BattleTimeStartEvent callback and sets
        /// the in-battle flag.
        /// </summary>
        public class MsgOnBattleTimeStart : IMessageHandler
        {
            /// <summary>
            /// The delegate takes no arguments, so listeners learn only that the battle clock
            /// started and must read any details from shared state.
            /// </summary>
            public delegate void BattleTimeStartDelegate();

            private static event BattleTimeStartDelegate battleTimeStartEvent;

            /// <summary>
            /// This exposes the private event's delegate so other classes can read or replace it.
            /// Assigning with = drops any listener set before. Using += on the property reads the
            /// value, combines it and writes it back, so it adds a listener. A null value means
            /// nobody listens, and each raise checks for null first. Every handler below follows
            /// the same pattern.
            /// </summary>
            public static BattleTimeStartDelegate BattleTimeStartEvent
            {
                get { return battleTimeStartEvent; }
                set { battleTimeStartEvent = value; }
            }

            public void InitMessage()
            {
                // The subscribed method is static, so the delegate holds no reference to this
                // handler object, and the subscription does not depend on the instance.
                UNetwork.Instance.MsgHandleEvent_BattleTimeStart += new UNetwork.MsgHandleDel_BattleTimeStart(OnBattleTimeStart);
            }

            /// <summary>
            /// Only UniversalResultSuccess has an effect. The listener runs first and isInBattle is
            /// set afterwards, so code inside BattleTimeStartEvent still reads isInBattle as false.
            /// If a listener throws, the flag is never set. UniversalResultFail and any other
            /// result change nothing and notify nobody.
            /// </summary>
            private static void OnBattleTimeStart(S2C_BattleTimeStart message)
            {
                switch (message.Result)
                {
                    case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                        if (BattleTimeStartEvent != null)
                        {
                            BattleTimeStartEvent();
                        }
                        RuntimeGameDefine.isInBattle = true;
                        break;
                    case E_UNIVERSAL_RESULT.UniversalResultFail:
                        break;
                }

            }
        }
        #endregion

        #region MsgOnCancelRevenge

        /// <summary>
        /// Relays a cancelled revenge request. On the receiving side it also reports which player
        /// cancelled.
        /// </summary>
        public class MsgOnCancelRevenge : IMessageHandler
        {
            public delegate void CancelRevengeDelegate(S2C_CancelRevenge message);

            /// <summary>
            /// Takes only the cancelling player. OnCancelRevenge raises it with message.Player, and
            /// only for Receiver messages.
            /// </summary>
            public delegate void RequesterCancelRevengeDelegate(PlayerInfo requester);

            private static event CancelRevengeDelegate cancelRevengeEvent;

            public static CancelRevengeDelegate CancelRevengeEvent
            {
                get { return cancelRevengeEvent; }
                set { cancelRevengeEvent = value; }
            }

            private static event RequesterCancelRevengeDelegate requesterCancelRevengeEvent;

            public static RequesterCancelRevengeDelegate RequesterCancelRevengeEvent
            {
                get { return requesterCancelRevengeEvent; }
                set { requesterCancelRevengeEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_CancelRevenge += new UNetwork.MsgHandleDel_CancelRevenge(OnCancelRevenge);
            }

            /// <summary>
            /// A Receiver message logs the cancelling player and raises RequesterCancelRevengeEvent
            /// with message.Player. CancelRevengeEvent then gets the whole message for every
            /// Target, so code listening on both callbacks runs twice for one Receiver message. A
            /// Target outside both cases reaches only CancelRevengeEvent.
            /// </summary>
            private static void OnCancelRevenge(S2C_CancelRevenge message)
            {
                switch (message.Target)
                {
                    // The Requester side gets no special handling and only reaches CancelRevengeEvent
                    // below.
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                        break;
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                        UDebug.Log(message.Player + " cancel game");
                        if (RequesterCancelRevengeEvent != null)
                        {
                            RequesterCancelRevengeEvent(message.Player);
                        }
                        break;
                }
                if (CancelRevengeEvent != null)
                {
                    CancelRevengeEvent(message);
                }
            }

        }

        #endregion

        #region MsgOnCreateBattle

        /// <summary>
        /// Handles the battle-creation reply. It stores the UDP server and both sides, works out
        /// which side the local player is on, and tells listeners whether to start at once.
        /// </summary>
        public class MsgOnCreateBattle : IMessageHandler
        {
            /// <summary>
            /// startRightNow is true for matched and AI battles and false for revenge battles, as
            /// OnCreateBattle chooses below.
            /// </summary>
            public delegate void CreateBattleDelegate(S2C_CreateBattle message, bool startRightNow);

            private static event CreateBattleDelegate createBattleEvent;

            public static CreateBattleDelegate CreateBattleEvent
            {
                get { return createBattleEvent; }
                set { createBattleEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_CreateBattle += new UNetwork.MsgHandleDel_CreateBattle(OnCreateBattle);
            }

            /// <summary>
            /// The switch is on E_PLAYER_STATUS, not on a result code, and only
            /// PlayerStatusInbattle changes state. PlayerStatusBattleAvailable and
            /// PlayerStatusErrorUnknow do nothing, PlayerStatusOffline only logs, and none of them
            /// raises a callback.
            /// </summary>
            private static void OnCreateBattle(S2C_CreateBattle message)
            {
                switch (message.Result)
                {
                    case E_PLAYER_STATUS.PlayerStatusInbattle:
                        // The UDP server and the compete pair are stored before the callback, so
                        // listeners already find them in RuntimeGameDefine and
                        // GameDefine.baseInfo.
                        RuntimeGameDefine.udpServerInfo = message.UdpServer;
                        GameDefine.baseInfo.competePair = message.CompetePair;
                        // The local side is found by matching self.Id against each side's
                        // BaseInfo.Id, so self must already be set by a login. For example, if
                        // self.Id is 42 and the Attacker's id is 42, selfType becomes Attacker,
                        // selfBattleInfo is the Attacker and competitorBattleInfo is the Defender.
                        // If neither id matches, selfType and both battle infos keep their
                        // previous values.
                        if (GameDefine.baseInfo.self.Id == message.CompetePair.Attacker.BaseInfo.Id)
                        {
                            GameDefine.baseInfo.selfType = E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker;
                            GameDefine.baseInfo.selfBattleInfo = message.CompetePair.Attacker;
                            GameDefine.baseInfo.competitorBattleInfo = message.CompetePair.Defender;
                        }
                        else if (GameDefine.baseInfo.self.Id == message.CompetePair.Defender.BaseInfo.Id)
                        {
                            GameDefine.baseInfo.selfType = E_BATTLE_PLAYER_TYPE.BattlePlayerDefender;
                            GameDefine.baseInfo.selfBattleInfo = message.CompetePair.Defender;
                            GameDefine.baseInfo.competitorBattleInfo = message.CompetePair.Attacker;
                        }
                        // The battle type sets isAI and startRightNow: MatchAi gives true and
                        // true, Match gives false and true, and Revenge gives false and false. Any
                        // other type leaves isAI unchanged and raises no callback, although the
                        // pair, the UDP server and the side were already stored above.
                        if (message.BattleType == E_BATTLE_TYPE.BattleTypeMatchAi)
                        {
                            GameDefine.baseInfo.isAI = true;
                            if (CreateBattleEvent != null)
                            {
                                CreateBattleEvent(message, true);
                            }
                        }
                        else if (message.BattleType == E_BATTLE_TYPE.BattleTypeMatch)
                        {
                            GameDefine.baseInfo.isAI = false;
                            if (CreateBattleEvent != null)
                            {
                                CreateBattleEvent(message, true);
                            }
                        }
                        else if (message.BattleType == E_BATTLE_TYPE.BattleTypeRevenge)
                        {
                            GameDefine.baseInfo.isAI = false;
                            if (CreateBattleEvent != null)
                            {
                                CreateBattleEvent(message, false);
                            }
                        }
                        break;
                    case E_PLAYER_STATUS.PlayerStatusBattleAvailable:
                        break;
                    case E_PLAYER_STATUS.PlayerStatusErrorUnknow:
                        break;
                    case E_PLAYER_STATUS.PlayerStatusOffline:
                        UDebug.Log("CreateBattle failed");
                        break;
                }
            }

        }


        #endregion

        #region MsgOnEffectEnd

        /// <summary>
        /// Ends prop effects named by the server, for the local player or for the opponent, and
        /// then notifies listeners.
        /// </summary>
        public class MsgOnEffectEnd : IMessageHandler
        {
            public delegate void EffectEndDelegate(S2C_EffectEnd message);

            private static event EffectEndDelegate effectEndEvent;

            public static EffectEndDelegate EffectEndEvent
            {
                get { return effectEndEvent; }
                set { effectEndEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_EffectEnd += new UNetwork.MsgHandleDel_EffectEnd(OnEffectEnd);
            }

            private static void OnEffectEnd(S2C_EffectEnd message)
            {
                // Ending an effect touches the balls and the paddle, so it runs on the main thread.
                Loom.QueueOnMainThread(() => {
                // The bool passed to EndPropEffect is true only when message.PlayerType equals
                // selfType. For example, if self is the Attacker and PlayerType is Attacker, each
                // listed effect ends with true; a Defender message ends them with false. An empty
                // EffectType list ends nothing but still raises EffectEndEvent.
                if (message.PlayerType == GameDefine.baseInfo.selfType)
                {
                    foreach (var x in message.EffectType)
                    {
                        PropManager.Instance.EndPropEffect(x, true);
                    }
                }
                else
                {
                    foreach (var x in message.EffectType)
                    {
                        PropManager.Instance.EndPropEffect(x, false);
                    }
                }
                // The callback sits inside the queued lambda, so it runs on the main thread after
                // every listed effect has been ended.
                if (EffectEndEvent != null)
                {
                    EffectEndEvent(message);
                }
                });
            }
        }
        #endregion

        #region MsgOnFedback

        /// <summary>
        /// Passes the feedback reply straight through, with no state change and no switch of
        /// thread.
        /// </summary>
        public class MsgOnFedback : IMessageHandler
        {
            public delegate void FedbackDelegate(S2C_Fedback message);

            private static event FedbackDelegate fedbackEvent;

            public static FedbackDelegate FedbackEvent
            {
                get { return fedbackEvent; }
                set { fedbackEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_Fedback += new UNetwork.MsgHandleDel_Fedback(OnFedback);
            }

            private static void OnFedback(S2C_Fedback message)
            {
                if (FedbackEvent != null)
                    FedbackEvent(message);
            }
        }
        #endregion

        #region MsgOnFlushData

        /// <summary>
        /// Copies resource values from the server into the local player's profile.
        /// </summary>
        public class MsgOnFlushData : IMessageHandler
        {
            public delegate void FlushDataDelegate(S2C_FlushData message);

            private static event FlushDataDelegate flushDataEvent;

            public static FlushDataDelegate FlushDataEvent
            {
                get { return flushDataEvent; }
                set { flushDataEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_FlushData += new UNetwork.MsgHandleDel_FlushData(OnFlushData);
            }

            /// <summary>
            /// Entries are applied to GameDefine.baseInfo.self in list order, so self must be set,
            /// and a type listed twice ends with its last value. For example, [Gold 500, Gold 800]
            /// leaves Gold at 800. Resource types not named in the switch are ignored.
            /// </summary>
            private static void OnFlushData(S2C_FlushData message)
            {
                foreach(var x in message.Resource)
                {
                    switch (x.ResType)
                    {
                        case E_RESOURCE_TYPE.ResourceTypeCharm:
                            GameDefine.baseInfo.self.Charm = x.Value;
                            break;
                        case E_RESOURCE_TYPE.ResourceTypeDiamond:
                            GameDefine.baseInfo.self.Diamond = x.Value;
                            break;
                        case E_RESOURCE_TYPE.ResourceTypeGold:
                            GameDefine.baseInfo.self.Gold = x.Value;
                            break;
                        case E_RESOURCE_TYPE.ResourceTypeGrade:
                            GameDefine.baseInfo.self.Grade = x.Value;
                            break;
                        case E_RESOURCE_TYPE.ResourceTypeIntegral:
                            GameDefine.baseInfo.self.Integral = x.Value;
                            break;
                        // Avatar and name are read from Str rather than Value. A null Str leaves
                        // the old text in place, while an empty string still overwrites it.
                        case E_RESOURCE_TYPE.ResourceTypeAvatar:
                            if(x.Str!=null)
                                GameDefine.baseInfo.self.Avatar = x.Str;
                            break;
                        case E_RESOURCE_TYPE.ResourceTypeName:
                            if (x.Str != null)
                                GameDefine.baseInfo.self.NickName = x.Str;
                            break;
                    }
                }
                // The callback runs after every entry has been applied, so listeners read the
                // refreshed profile rather than the message.
                if(FlushDataEvent != null)
                {
                    FlushDataEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnGainProp

        /// <summary>
        /// Relays a prop-gain reply and logs the local request's outcome.
        /// </summary>
        public class MsgOnGainProp : IMessageHandler
        {
            public delegate void GainPropDelegate(S2C_GainProp message);

            private static event GainPropDelegate gainPropEvent;

            public static GainPropDelegate GainPropEvent
            {
                get { return gainPropEvent; }
                set { gainPropEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_GainProp += new UNetwork.MsgHandleDel_GainProp(OnGainProp);
            }

            /// <summary>
            /// The Requester branch only logs. Both sides always reach GainPropEvent.
            /// </summary>
            private static void OnGainProp(S2C_GainProp message)
            {
                switch (message.Target)
                {
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                        switch (message.Result)
                        {
                            case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                                // SenderGainedProp is read only on Requester success, so a failed
                                // reply's prop field is never touched here.
                                UDebug.Log("获取道具" + message.SenderGainedProp.Type);
                                break;
                            case E_UNIVERSAL_RESULT.UniversalResultFail:
                            // UniversalResultErrorUnknow is treated the same as UniversalResultFail.
                            case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
                                UDebug.Log("发送碰撞信息失败");
                                break;
                        }
                        break;
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                        // Receiver messages take no action in the switch and go straight to
                        // GainPropEvent below.
                        break;
                }
                if (GainPropEvent != null)
                {
                    GainPropEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnGetCaptcha

        /// <summary>
        /// Relays a successful captcha request to listeners.
        /// </summary>
        public class MsgOnGetCaptcha : IMessageHandler
        {
            public delegate void GetCaptchaDelegate(S2C_GetCaptcha message);

            private static event GetCaptchaDelegate getCaptchaDelegateEvent;

            public static GetCaptchaDelegate GetCaptchaDelegateEvent
            {
                get { return getCaptchaDelegateEvent; }
                set { getCaptchaDelegateEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_GetCaptcha += new UNetwork.MsgHandleDel_GetCaptcha(OnGetCaptcha);
            }

            /// <summary>
            /// Any result other than RegistResultSuccess is logged and returns early, so listeners
            /// are never told of a failure and see only successful replies.
            /// </summary>
            private static void OnGetCaptcha(S2C_GetCaptcha message)
            {
                E_REGIST_RESULT result = message.Result;
                if(result != E_REGIST_RESULT.RegistResultSuccess)
                {
                    UDebug.Log("getCaptcha failed");
                    return;
                }

                if (GetCaptchaDelegateEvent != null)
                {
                    GetCaptchaDelegateEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnKillTarget

        /// <summary>
        /// Splits a kill report into a player kill and a block kill, and each kind has its own
        /// callback.
        /// </summary>
        public class MsgOnKillTarget : IMessageHandler
        {
            public delegate void KillTargetDelegate(S2C_KillTarget message);

            public delegate void KillPlayerDelegate(E_BATTLE_PLAYER_TYPE player);

            /// <summary>
            /// killedGrids holds the grids from DestoryedTargetList and addedGrids those from
            /// FilledIntargetList, both copied into plain arrays.
            /// </summary>
            public delegate void KillBlockDelegate(E_BATTLE_PLAYER_TYPE player,Grid[] killedGrids,Grid[] addedGrids);

            private static event KillTargetDelegate killTargetEvent;

            public static KillTargetDelegate KillTargetEvent
            {
                get { return killTargetEvent; }
                set { killTargetEvent = value; }
            }
            private static event KillPlayerDelegate killPlayerEvent;


            public static KillPlayerDelegate KillPlayerEvent
            {
                get { return killPlayerEvent; }
                set { killPlayerEvent = value; }
            }

            private static event KillBlockDelegate killBlockEvent;

            public static KillBlockDelegate KillBlockEvent
            {
                get { return killBlockEvent; }
                set { killBlockEvent = value; }
            } 

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_KillTarget += new UNetwork.MsgHandleDel_KillTarget(OnKillTarget);
            }

            /// <summary>
            /// When IsPlayer is set, KillPlayerEvent gets message.Owner whatever the Target. The
            /// log line sits inside the null check, so nothing is logged when no one listens.
            /// </summary>
            private static void OnKillTarget(S2C_KillTarget message)
            {

                if (message.IsPlayer)
                {
                    if (KillPlayerEvent != null)
                    {
                        UDebug.Log("干掉对方");
                        KillPlayerEvent(message.Owner);
                    }
                }
                else
                {
                    // For block kills, only Receiver messages raise KillBlockEvent. Requester
                    // messages and any other Target do nothing.
                    switch (message.Target)
                    {
                        case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                            break;
                        case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                            if (KillBlockEvent != null)
                            {
                                UDebug.Log("干掉道具" + message.Owner);
                                // The arrays are sized from the list counts and filled with CopyTo
                                // starting at index 0. For example, 3 destroyed and 2 filled grids
                                // give arrays of length 3 and 2. Empty lists give empty arrays,
                                // and KillBlockEvent still fires. The copy is made only when a
                                // listener exists.
                                Grid[] killedGrids = new Grid[message.DestoryedTargetList.Count];
                                Grid[] addedGrids = new Grid[message.FilledIntargetList.Count];
                                message.DestoryedTargetList.CopyTo(killedGrids, 0);
                                message.FilledIntargetList.CopyTo(addedGrids, 0);
                                KillBlockEvent(message.Owner, killedGrids, addedGrids);
                            }
                            break;
                    }
                }
            }
        }
        #endregion

        #region MsgOnLogin

        /// <summary>
        /// Applies a login reply to the profile and level settings and fans it out to per-result
        /// callbacks.
        /// </summary>
        public class MsgOnLogin : IMessageHandler
        {
            public delegate void LoginDelegate(S2C_Login message);

            public delegate void LoginSuccessDelegate(S2C_Login message);

            /// <summary>
            /// The not-registered and fail callbacks take no arguments. A listener that needs the
            /// message has to also listen on LoginEvent, which is raised for the not-registered
            /// case only.
            /// </summary>
            public delegate void LoginNotRegistDelegate();

            public delegate void LoginFailDelegate();

            public delegate void LoginLockDelegate(S2C_Login message);

            private static event LoginDelegate loginEvent;

            public static LoginDelegate LoginEvent
            {
                get { return loginEvent; }
                set { loginEvent = value; }
            }
            private static event LoginSuccessDelegate loginSuccessEvent;

            public static LoginSuccessDelegate LoginSuccessEvent
            {
                get { return loginSuccessEvent; }
                set { loginSuccessEvent = value; }
            }

            private static event LoginNotRegistDelegate loginNotRegistEvent;

            public static LoginNotRegistDelegate LoginNotRegistEvent
            {
                get { return loginNotRegistEvent; }
                set { loginNotRegistEvent = value; }
            }

            private static event LoginFailDelegate loginFailEvent;

            public static LoginFailDelegate LoginFailEvent
            {
                get { return loginFailEvent; }
                set { loginFailEvent = value; }
            }

            private static event LoginLockDelegate loginLockEvent;

            public static LoginLockDelegate LoginLockEvent
            {
                get { return loginLockEvent; }
                set { loginLockEvent = value; }
            } 

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_Login += new UNetwork.MsgHandleDel_Login(OnLogin);
            }

            private static void OnLogin(S2C_Login message)
            {
                switch (message.Result)
                {
                    case E_Login_RESULT.LoginResultSuccess:
                        // The profile, the resource URL and the level settings are all written
                        // before any callback, so both success listeners already see them.
                        GameDefine.baseInfo.self = message.PlayerInfo;
                        GameDefine.baseInfo.resUrl = message.ResourceUrl;
                        // The level config is looked up by the grade as text, so Grade 3 reads the
                        // entry keyed "3". That level's loseBallRound, addSpeedRate and speed
                        // become the base missed-round count, the speed-up rate and the ball
                        // velocity, with addSpeedRate cast to float.
                        LevelConfig levelConfig = GameDefine.dictLevelConfig[message.PlayerInfo.Grade.ToString()];
                        GameDefine.baseInfo.baseMissRound = levelConfig.loseBallRound;
                        GameDefine.baseInfo.addRate = (float)levelConfig.addSpeedRate;

                        GameDefine.hoodleVelocity = levelConfig.speed;

                        // LoginEvent is raised for LoginResultSuccess and LoginResultUnRegist only.
                        // LoginResultFail, LoginResultUnkown and LoginResultLock reach only their own callbacks.
                        if (LoginEvent != null)
                        {
                            // LoginEvent runs before LoginSuccessEvent, so a listener on both sees
                            // the general callback first.
                            LoginEvent(message);
                        }
                        if (LoginSuccessEvent != null)
                        {
                            LoginSuccessEvent(message);
                        }
                        UDebug.Log("login success   "+GameDefine.baseInfo.self.Id);
                        break;
                    case E_Login_RESULT.LoginResultUnRegist:
                        // Not-registered is logged and raises LoginEvent, then
                        // LoginNotRegistEvent. It stores nothing, so the previous profile stays in
                        // GameDefine.
                        UDebug.Log("login Failed Not Regist");
                        if (LoginEvent != null)
                        {
                            LoginEvent(message);
                        }
                        if (LoginNotRegistEvent != null)
                        {
                            LoginNotRegistEvent();
                        }
                        break;
                    // LoginResultUnkown is treated as a plain failure, and no message is passed to the
                    // listener.
                    case E_Login_RESULT.LoginResultFail:
                    case E_Login_RESULT.LoginResultUnkown:
                        if (LoginFailEvent != null)
                        {
                            LoginFailEvent();
                        }
                        UDebug.LogError("login failed");
                        break;
                    // Lock passes the full message to its listener, unlike Fail, which passes
                    // nothing. Both log the same error text.
                    case E_Login_RESULT.LoginResultLock:
                        if (LoginLockEvent != null)
                        {
                            LoginLockEvent(message);
                        }
                        UDebug.LogError("login failed");
                        break;
                }
            }
        }

        #endregion

        #region MsgOnLogout

        /// <summary>
        /// Passes the logout reply straight through. Nothing in the shared profile or battle state
        /// is cleared here.
        /// </summary>
        public class MsgOnLogout : IMessageHandler
        {
            public delegate void LogoutDelegate(S2C_Logout message);

            private static event LogoutDelegate logoutEvent;

            public static LogoutDelegate LogoutEvent
            {
                get { return logoutEvent; }
                set { logoutEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_Logout += new UNetwork.MsgHandleDel_Logout(OnLogout);
            }

            private static void OnLogout(S2C_Logout message)
            {
                if (LogoutEvent != null)
                {
                    LogoutEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnMatchCompetitor

        /// <summary>
        /// Stores the matched pair and the local side when a match succeeds.
        /// </summary>
        public class MsgOnMatchCompetitor : IMessageHandler
        {
            public delegate void MatchCompetitorDelegate(S2C_MatchCompetitor message);

            private static event MatchCompetitorDelegate matchCompetitorEvent;

            public static MatchCompetitorDelegate MatchCompetitorEvent
            {
                get { return matchCompetitorEvent; }
                set { matchCompetitorEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_MatchCompetitor += new UNetwork.MsgHandleDel_MatchCompetitor(OnMatchCompetitor);
            }

            /// <summary>
            /// Unlike OnCreateBattle, success here sets only competePair and selfType.
            /// selfBattleInfo, competitorBattleInfo and isAI keep their earlier values. A failure
            /// only logs and raises no callback.
            /// </summary>
            private static void OnMatchCompetitor(S2C_MatchCompetitor message)
            {
                switch (message.Result)
                {
                    case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                        GameDefine.baseInfo.competePair = message.CompetePair;
                        // The side is found by id as in OnCreateBattle. If neither id matches
                        // self.Id, selfType keeps its old value, but MatchCompetitorEvent still
                        // fires.
                        if (GameDefine.baseInfo.self.Id == message.CompetePair.Attacker.BaseInfo.Id)
                        {
                            GameDefine.baseInfo.selfType = E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker;
                        }
                        else if (GameDefine.baseInfo.self.Id == message.CompetePair.Defender.BaseInfo.Id)

                        {
                            GameDefine.baseInfo.selfType = E_BATTLE_PLAYER_TYPE.BattlePlayerDefender;
                        }
                        if (MatchCompetitorEvent != null)
                        {
                            MatchCompetitorEvent(message);
                        }
                        break;
                    case E_UNIVERSAL_RESULT.UniversalResultFail:
                    case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
                        UDebug.Log("Match failed");
                        break;
                }
            }
        }
        #endregion

        #region MsgOnNotice

        /// <summary>
        /// Relays server notices to listeners on the main thread.
        /// </summary>
        public class MsgOnNotice : IMessageHandler
        {
            public delegate void NoticeDelegate(S2C_Notice message);

            private static event NoticeDelegate noticeEvent;

            public static NoticeDelegate NoticeEvent
            {
                get { return noticeEvent; }
                set { noticeEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_Notice += new UNetwork.MsgHandleDel_Notice(OnNotice);
            }

            /// <summary>
            /// Only the callback is queued. No state changes, so the queue only moves listeners
            /// onto the main thread.
            /// </summary>
            private static void OnNotice(S2C_Notice message)
            {
                Loom.QueueOnMainThread(()=> {

                    if (NoticeEvent != null)
                    {
                        NoticeEvent(message);
                    }
                    return;
                });
              
            }
        }
        #endregion

        #region MsgOnNotifyAlert

        /// <summary>
        /// Reacts to server alerts during play, and starts the end-game countdown when the opponent
        /// goes offline.
        /// </summary>
        public class MsgOnNotifyAlert : IMessageHandler
        {
            public delegate void NotifyAlertDelegate(S2C_NotifyAlert message);

            private static event NotifyAlertDelegate notifyAlertEvent;

            public static NotifyAlertDelegate NotifyAlertEvent
            {
                get { return notifyAlertEvent; }
                set { notifyAlertEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_NotifyAlert += new UNetwork.MsgHandleDel_NotifyAlert(OnNotifyAlert);
            }

            private static void OnNotifyAlert(S2C_NotifyAlert message)
            {
                // This is queued to the main thread because the NotifyResultTargetOffline case opens a UI panel.
                Loom.QueueOnMainThread(() => {
                    switch (message.Result)
                    {
                        case E_NOTIFY_RESULT.NotifyResultTargetOffline:
                            //调用对方退出对战逻辑
                            var panel = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_BATTLE_MAIN] as PanelBattleMain;
                            TorvaTor.UI.UIBaseCtrl.Instance.Open(panel);
                            panel.PlayEndGameCountdown();
                            break;
                        // Offline and BattleCountDown take no local action. Listeners still see
                        // them through NotifyAlertEvent.
                        case E_NOTIFY_RESULT.NotifyResultOffline:
                            break;
                        case E_NOTIFY_RESULT.NotifyResultBattleCountDown:
                            break;
                        case E_NOTIFY_RESULT.NotifyResultUnknow:
                            //未知，不做任何处理
                            break;
                    }
                    // NotifyAlertEvent runs after the switch for every result, NotifyResultUnknow included.
                    if (NotifyAlertEvent != null)
                    {
                        NotifyAlertEvent(message);
                    }
                    return;
                });
               
            }
        }
        #endregion

        #region MsgOnWorld_RankData

        /// <summary>
        /// Relays world rank data to listeners unchanged.
        /// </summary>
        public class MsgOnWorld_RankData : IMessageHandler
        {
            public delegate void RankDelegate(S2C_RankData message);

            private static event RankDelegate rankEvent;

            public static RankDelegate RankEvent
            {
                get { return rankEvent; }
                set { rankEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_RankData += new UNetwork.MsgHandleDel_RankData(OnRank);
            }

            /// <summary>
            /// This reads the private event field directly. It holds the same delegate that
            /// RankEvent exposes, so listeners set through the property are reached.
            /// </summary>
            private static void OnRank(S2C_RankData message)
            {
                if (rankEvent != null)
                {
                    rankEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnRegister

        /// <summary>
        /// Passes the registration reply through without checking its result, so listeners handle
        /// success and failure alike.
        /// </summary>
        public class MsgOnRegister : IMessageHandler
        {
            public delegate void RegisterDelegate(S2C_Register message);

            private static event RegisterDelegate registerEvent;

            public static RegisterDelegate RegisterEvent
            {
                get { return registerEvent; }
                set { registerEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_Register += new UNetwork.MsgHandleDel_Register(OnRegister);
            }

            private static void OnRegister(S2C_Register message)
            {
                if (RegisterEvent != null)
                {
                    RegisterEvent(message);
                }
            }
        }
        #endregion

        #region MsgOnReplyRevenge

        /// <summary>
        /// Sends a reply to a revenge request to one of two side-specific callbacks, then to a
        /// catch-all callback.
        /// </summary>
        public class MsgOnReplyRevenge : IMessageHandler
        {
            public delegate void ReplyRevengeDelegate(S2C_ReplyRevenge message);
            /// <summary>
            /// The Requester side gets the revenge status and the processing result. The Receiver
            /// side gets the processing result and a player.
            /// </summary>
            public delegate void RequesterStatusDelegate(E_REVENGE_RESULT status, E_PROCESS_RESULT result);
            public delegate void ReplierResultDelegate(E_PROCESS_RESULT result,PlayerInfo player);


            private static event ReplyRevengeDelegate replyRevengeEvent;

            public static ReplyRevengeDelegate ReplyRevengeEvent
            {
                get { return replyRevengeEvent; }
                set { replyRevengeEvent = value; }
            }

            private static event RequesterStatusDelegate requesterStatusEvent;


            public static RequesterStatusDelegate RequesterStatusEvent
            {
                get { return requesterStatusEvent; }
                set { requesterStatusEvent = value; }
            }

            private static event ReplierResultDelegate replierResultEvent;

            public static ReplierResultDelegate ReplierResultEvent
            {
                get { return replierResultEvent; }
                set { replierResultEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_ReplyRevenge += new UNetwork.MsgHandleDel_ReplyRevenge(OnReplyRevenge);
            }

            /// <summary>
            /// Target picks the side-specific callback, and any other Target raises only
            /// ReplyRevengeEvent. ReplyRevengeEvent runs last for every message, after the side
            /// callback.
            /// </summary>
            private static void OnReplyRevenge(S2C_ReplyRevenge message)
            {
                switch (message.Target)
                {
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                        if (RequesterStatusEvent != null)
                        {
                            RequesterStatusEvent(message.Result, message.ProcessResult);
                        }
                        break;
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                        if (ReplierResultEvent != null)
                        {
                            ReplierResultEvent(message.ProcessResult, message.PlayerInfo);
                        }
                        break;
                    default:
                        break;
                }
                if (ReplyRevengeEvent != null)
                {
                    ReplyRevengeEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnRequestRevenge

        /// <summary>
        /// Relays a revenge request. The receiving side also gets the player named in it.
        /// </summary>
        public class MsgOnRequestRevenge : IMessageHandler
        {
            public delegate void RequestRevengeDelegate(S2C_RequestRevenge message);

            public delegate void RevengeReceiverDelegate(PlayerInfo player);

            private static event RequestRevengeDelegate requestRevengeEvent;

            public static RequestRevengeDelegate RequestRevengeEvent
            {
                get { return requestRevengeEvent; }
                set { requestRevengeEvent = value; }
            }

            private static event RevengeReceiverDelegate revengeReceiverEvent;

            public static RevengeReceiverDelegate RevengeReceiverEvent
            {
                get { return revengeReceiverEvent; }
                set { revengeReceiverEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_RequestRevenge += new UNetwork.MsgHandleDel_RequestRevenge(OnRequestRevenge);
            }

            /// <summary>
            /// Only Receiver messages raise RevengeReceiverEvent with message.PlayerInfo. Requester
            /// messages and any other Target reach only RequestRevengeEvent, which runs last for
            /// all of them.
            /// </summary>
            private static void OnRequestRevenge(S2C_RequestRevenge message)
            {
                switch (message.Target)
                {
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                        break;
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                        if (RevengeReceiverEvent != null)
                        {
                            RevengeReceiverEvent(message.PlayerInfo);
                        }
                        break;
                    default:
                        break;
                }
                if (RequestRevengeEvent != null)
                {
                    RequestRevengeEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnSuperLogin

        /// <summary>
        /// Handles the super-login reply by replacing the stored profile and notifying listeners on
        /// success.
        /// </summary>
        public class MsgOnSuperLogin : IMessageHandler
        {
            public delegate void SuperLoginDelegate(S2C_SuperLogin message);

            private static event SuperLoginDelegate superLoginEvent;

            public static SuperLoginDelegate SuperLoginEvent
            {
                get { return superLoginEvent; }
                set { superLoginEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SuperLogin += new UNetwork.MsgHandleDel_SuperLogin(OnSuperLogin);
            }

            /// <summary>
            /// The first log reads self.Id before the result is checked, so it shows the profile
            /// held before this reply, and self must already be set.
            /// </summary>
            private static void OnSuperLogin(S2C_SuperLogin message)
            {
                UDebug.Log("super login" + GameDefine.baseInfo.self.Id);
                switch (message.Result)
                {
                    case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                        // Success replaces the profile and the resource URL. Unlike OnLogin, it
                        // does not reload the level config, so baseMissRound, addRate and
                        // hoodleVelocity keep their earlier values.
                        GameDefine.baseInfo.self = message.PlayerInfo;
                        GameDefine.baseInfo.resUrl = message.ResourceUrl;
                        if (SuperLoginEvent != null)
                        {
                            SuperLoginEvent(message);
                        }
                        UDebug.Log("super login success" + GameDefine.baseInfo.self.Id);
                        break;
                    // Fail and ErrorUnknow only log, and listeners get no call.
                    case E_UNIVERSAL_RESULT.UniversalResultFail:             
                    case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
                        UDebug.LogError("login failed");
                        break;
                }
            }

        }
        #endregion

        #region MsgOnSynCompeteResult

        /// <summary>
        /// Ends a battle. It stops the music, plays the result sound, and after a delay opens the
        /// settlement panel.
        /// </summary>
        public class MsgOnSynCompeteResult : IMessageHandler
        {
            public delegate void SynCompeteResultDelegate(S2C_SynCompeteResult message);

            private static event SynCompeteResultDelegate synCompeteResultEvent;

            public static SynCompeteResultDelegate SynCompeteResultEvent
            {
                get { return synCompeteResultEvent; }
                set { synCompeteResultEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SynCompeteResult += new UNetwork.MsgHandleDel_SynCompeteResult(OnSynCompeteResult);
            }

            /// <summary>
            /// The log runs at once, and everything else is queued to the main thread.
            /// </summary>
            private static void OnSynCompeteResult(S2C_SynCompeteResult message)
            {
                UDebug.Log("game over");
                Loom.QueueOnMainThread(()=> {
                    // The background music stops and isInBattle clears as soon as the queued step
                    // runs. The battle counts as over for other code three seconds before
                    // listeners or the panel hear about it.
                    UnitySingleton<MusicMgr>.Instance.StopBg();
                    RuntimeGameDefine.isInBattle = false;
                    // Win and BattleResultDogfall both play the Win sound, and Lose plays Fail.
                    // Any other result plays nothing, but the delayed step still runs.
                    if (message.Result == E_BATTLE_RESULT.BattleResultWin)
                    {
                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.Win);
                    }
                    else if (message.Result == E_BATTLE_RESULT.BattleResultLose)
                    {
                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.Fail);
                    }
                    else if (message.Result == E_BATTLE_RESULT.BattleResultDogfall)
                    {
                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.Win);
                    }
                    //显示胜利画面
                    //设置结果显示数据
                    UnitySingleton<UnityHelper>.Instance.Delay(3f, () => {
                        if (SynCompeteResultEvent != null)
                        {
                            SynCompeteResultEvent(message);
                        }
                        var panel = UnitySingleton<UIManager>.Instance.dictPanel[(int)PanelIndex.PANEL_SETTLEMENT] as PanelSettlement;
                        TorvaTor.UI.UIBaseCtrl.Instance.Open(panel);
                        panel.SetCompeteResult(message);
                    });
                   
                    return;
                });
            }

        }
        #endregion

        #region MsgOnSynCompeteState

        /// <summary>
        /// Passes battle state updates straight through, on the raising thread.
        /// </summary>
        public class MsgOnSynCompeteState : IMessageHandler
        {
            public delegate void SynCompeteStateDelegate(S2C_SynCompeteState message);

            private static event SynCompeteStateDelegate synCompeteStateEvent;

            public static SynCompeteStateDelegate SynCompeteStateEvent
            {
                get { return synCompeteStateEvent; }
                set { synCompeteStateEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SynCompeteState += new UNetwork.MsgHandleDel_SynCompeteState(OnSynCompeteState);
            }

            private static void OnSynCompeteState(S2C_SynCompeteState message)
            {
                if (SynCompeteStateEvent != null)
                {
                    SynCompeteStateEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnSynHitInfo

        /// <summary>
        /// Plays hit sounds for opponent hits and relays every hit report, all on the main thread.
        /// </summary>
        public class MsgOnSynHitInfo : IMessageHandler
        {
            public delegate void SynHitInfoDelegate(S2C_SynHitInfo message);

            private static event SynHitInfoDelegate synHitInfoEvent;

            public static SynHitInfoDelegate SynHitInfoEvent
            {
                get { return synHitInfoEvent; }
                set { synHitInfoEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SynHitInfo += new UNetwork.MsgHandleDel_SynHitInfo(OnSynHitInfo);
            }

            private static void OnSynHitInfo(S2C_SynHitInfo message)
            {
                Loom.QueueOnMainThread(() => {
                    // Requester messages only log a failure, and success stays silent. A Target
                    // other than Requester or Receiver skips both branches and goes straight to
                    // the callback.
                    switch (message.Target)
                    {
                        case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                            switch (message.Result)
                            {
                                case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                                    break;
                                case E_UNIVERSAL_RESULT.UniversalResultFail:
                                case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
                                    UDebug.Log("发送碰撞信息失败");
                                    break;
                            }
                            break;
                        case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                            // Hit sounds play only on the Receiver side, where the opponent's hit
                            // is being reported. The Requester side only logs a failure.
                            switch (message.HitType)
                            {
                                // Avatar, gem, prop, edge and unknown hits play their sound only
                                // when selfType is Attacker or Defender, and the sound is the same
                                // on either side. If selfType was never set to one of these, no
                                // sound plays.
                                case E_HIT_TYPE.HitTypeAttackerAvatar:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitAvatar);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitAvatar);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeDefendereAvatar:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitAvatar);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitAvatar);
                                    }
                                    break;
                                // HitTypeAttackerPaddle is the only case that plays its sound
                                // whatever selfType holds.
                                case E_HIT_TYPE.HitTypeAttackerPaddle:
                                    UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
                                    break;
                                case E_HIT_TYPE.HitTypeAttackerGem:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeDefendereGem:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitBird);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeAttackerProp:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitProp);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitProp);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeDefenderePaddle:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitProp);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitProp);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeUnknown:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
                                    }
                                    break;
                                case E_HIT_TYPE.HitTypeEdge:
                                    if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerAttacker)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
                                    }
                                    else if (GameDefine.baseInfo.selfType == E_BATTLE_PLAYER_TYPE.BattlePlayerDefender)
                                    {
                                        UnitySingleton<MusicMgr>.Instance.Play(AudioType.HitPaddleOrWall);
                                    }
                                    break;
                            }
                            break;
                    }
                    // The callback runs after any sound, for every Target and hit type, still
                    // inside the queued main-thread step.
                    if (SynHitInfoEvent != null)
                    {
                        SynHitInfoEvent(message);
                    }
                    return;
                });
               
            }

        }
        #endregion

        #region MsgOnSynPaddlePos

        /// <summary>
        /// Forwards paddle positions with no queue, so listeners are called on the thread that
        /// raised the UNetwork event.
        /// </summary>
        public class MsgOnSynPaddlePos : IMessageHandler
        {
            public delegate void SynPaddlePosDelegate(S2C_SynPaddlePos message);

            private static event SynPaddlePosDelegate synPaddlePosEvent;

            public static SynPaddlePosDelegate SynPaddlePosEvent
            {
                get { return synPaddlePosEvent; }
                set { synPaddlePosEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SynPaddlePos += new UNetwork.MsgHandleDel_SynPaddlePos(OnSynPaddlePos);
            }

            private static void OnSynPaddlePos(S2C_SynPaddlePos message)
            {
                if (SynPaddlePosEvent != null)
                {
                    SynPaddlePosEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnSynRound

        /// <summary>
        /// Records the current round before telling listeners.
        /// </summary>
        public class MsgOnSynRound : IMessageHandler
        {
            public delegate void SynRoundDelegate(S2C_SynRound message);

            private static event SynRoundDelegate synRoundEvent;

            public static SynRoundDelegate SynRoundEvent
            {
                get { return synRoundEvent; }
                set { synRoundEvent = value; }
            }

            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_SynRound += new UNetwork.MsgHandleDel_SynRound(OnSynRound);
            }

            private static void OnSynRound(S2C_SynRound message)
            {
                // curRound is written before the callback, so listeners can read the new round
                // from RuntimeGameDefine as well as from the message.
                RuntimeGameDefine.curRound = message.Round;
                if (SynRoundEvent != null)
                {
                    SynRoundEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnSyncBallPos

        /// <summary>
        /// Forwards ball positions with no state change and no switch of thread.
        /// </summary>
        public class MsgOnSyncBallPos : IMessageHandler
        {
            public delegate void SyncBallPosDelegate(S2C_SyncBallPos message);

            private static event SyncBallPosDelegate syncBallPosEvent;

            public static SyncBallPosDelegate SyncBallPosEvent
            {
                get { return syncBallPosEvent; }
                set { syncBallPosEvent = value; }
            }

            public void InitMessage()
            {
                // The UNetwork delegate type here is named MsgHandleDel_BattleSyncBallPos while
                // the event is MsgHandleEvent_SyncBallPos. The pairing must match UNetwork's own
                // declarations.
                UNetwork.Instance.MsgHandleEvent_SyncBallPos += new UNetwork.MsgHandleDel_BattleSyncBallPos(OnSyncBallPos);
            }

            private static void OnSyncBallPos(S2C_SyncBallPos message)
            {
                if (SyncBallPosEvent != null)
                {
                    SyncBallPosEvent(message);
                }
            }

        }
        #endregion

        #region MsgOnUDPInit

        /// <summary>
        /// Relays UNetwork's UDP init event, which carries no message.
        /// </summary>
        public class MsgOnUDPInit : IMessageHandler
        {
            public delegate void UDPInitDelegate();

            private static event UDPInitDelegate udpInitEvent;

            public static UDPInitDelegate UDPInitEvent
            {
                get { return udpInitEvent; }
                set { udpInitEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_UDPInit += new UNetwork.MsgHandleDel_UDPInit(OnUDPInit);
            }

            /// <summary>
            /// There is no argument to pass on, so listeners learn only that the event fired.
            /// </summary>
            private static void OnUDPInit()
            {
                if (UDPInitEvent != null)
                {
                    UDPInitEvent();
                }
            }

        }
        #endregion

        #region MsgOnUseProp

        /// <summary>
        /// Relays prop-use replies, and hands the opponent's prop to its own callback.
        /// </summary>
        public class MsgOnUseProp : IMessageHandler
        {
            public delegate void UsePropDelegate(S2C_UseProp message);
            /// <summary>
            /// Carries only the prop the opponent used, taken from message.SenderUsedProp on
            /// Receiver messages.
            /// </summary>
            public delegate void CompetitorUsePropDelegate(Prop prop);

            private static event UsePropDelegate usePropEvent;

            public static UsePropDelegate UsePropEvent
            {
                get { return usePropEvent; }
                set { usePropEvent = value; }
            }
            private static event CompetitorUsePropDelegate competitorUsePropEvent;

            public static CompetitorUsePropDelegate CompetitorUsePropEvent
            {
                get { return competitorUsePropEvent; }
                set { competitorUsePropEvent = value; }
            }


            public void InitMessage()
            {
                UNetwork.Instance.MsgHandleEvent_UseProp += new UNetwork.MsgHandleDel_UseProp(OnUseProp);
            }

            private static void OnUseProp(S2C_UseProp message)
            {
                // This log runs for every prop-use message, before the Target is examined.
                UDebug.Log("Use Prop");
                // The Requester side only logs the result. The Receiver side passes the opponent's
                // prop to CompetitorUsePropEvent. UsePropEvent then runs for both.
                switch (message.Target)
                {
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetRequester:
                        switch (message.Result)
                        {
                            case E_UNIVERSAL_RESULT.UniversalResultSuccess:
                                UDebug.Log("成功使用道具");
                                break;
                            case E_UNIVERSAL_RESULT.UniversalResultFail:
                            case E_UNIVERSAL_RESULT.UniversalResultErrorUnknow:
                                UDebug.Log("使用道具不成功");
                                break;
                        }
                        break;
                    case E_UNIVERSAL_MSG_TARGET.UniversalMsgTargetReceiver:
                        if (CompetitorUsePropEvent != null)
                        {
                            CompetitorUsePropEvent(message.SenderUsedProp);
                        }
                        break;
                }
                if (UsePropEvent != null)
                {
                    UsePropEvent(message);
                }
            }

        }
        #endregion
    }

}
