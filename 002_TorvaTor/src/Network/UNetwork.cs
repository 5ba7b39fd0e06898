/*
 * Routes a game client's TCP and UDP traffic between one MobileNetSocket and per-message
 * callbacks. ConnectToServer or ConnectToDefaultServer opens the socket and subscribes its events.
 * Received buffers from either transport go to one static MsgProcess, and MapMsgEvent, listening
 * on MsgProcess.MsgFunctionEvent, looks up the message id in methodDict. Each On* handler found
 * there decodes the bytes into its S2C protobuf type with ProtoSerializer and raises a public
 * delegate that game code assigns. SendMsg and SendUDPMsg serialize outgoing protobuf messages,
 * and Exit undoes the registration so a later connect can redo it.
 */
using Google.Protobuf;
using LitJson;
using MonoNet;
using System;
using System.Collections.Generic;
using TorvaTor.Common;
using UnityEngine;

namespace TorvaTor.Network
{
    public class UNetwork : Singleton<UNetwork>
    {
        #region 网络关键处理方法
        /// <summary>
        /// Id-to-handler table: InitMsgFunction fills it on the main thread, MapMsgEvent reads it
        /// and Exit clears it, each while holding a lock on the dictionary itself. Keys are Int16
        /// to match the msgId that MapMsgEvent receives.
        /// </summary>
        private Dictionary<Int16, NetworkMethod> methodDict = new Dictionary<short, NetworkMethod>();
        /// <summary>
        /// The one socket object used for both TCP and UDP; every connect, ReConnect, send and Exit
        /// goes through it, and this class attaches its handlers to its events only in
        /// RegistInitEvent and RegistUdpInitEvent.
        /// </summary>
        public MobileNetSocket connect = new MobileNetSocket();
        /// <summary>
        /// 是否连接上TCP网关
        /// </summary>
        public bool isTcpConnected = false;

        /// <summary>
        /// Backed by an event field but exposed as a plain get/set property, so outside code can
        /// replace the whole delegate with "=" (dropping earlier subscribers) or add with "+="
        /// through get, combine and set. Init invokes it once the socket reports a connection.
        /// </summary>
        event DelNetworkConnected networkConnectedEvent = null;
        public DelNetworkConnected NetworkConnectedEvent
        {
            get { return networkConnectedEvent; }
            set { networkConnectedEvent = value; }
        }
        /// <summary>
        /// Same property pattern; OnException invokes it first on every socket exception, before
        /// isTcpConnected is set to false, so its subscribers still read true.
        /// </summary>
        event DelNetworkError networkErrorEvent = null;
        public DelNetworkError NetworkErrorEvent
        {
            get { return networkErrorEvent; }
            set { networkErrorEvent = value; }
        }

        /// <summary>
        /// Connects first, then registers handlers. Like ConnectToServer, it runs once per
        /// instance, or again after Exit; see RegistInitEvent.
        /// </summary>
        public void ConnectToDefaultServer()
        {
            connect.Connect(UConfig.serverIp, UConfig.serverPort);
            RegistInitEvent();
        }
        /// <summary>
        /// Same as ConnectToDefaultServer but with an explicit address; ip and port go to
        /// MobileNetSocket.Connect as strings with no checks here.
        /// </summary>
        public void ConnectToServer(string ip, string port)
        {
            connect.Connect(ip, port);
            RegistInitEvent();
        }

     
        /// <summary>
        /// Calls connect.Connect only, so it depends on the subscriptions and id table left by an
        /// earlier ConnectToServer or ConnectToDefaultServer. After Exit those are gone, so a
        /// ReConnect then gets neither the connect callback nor message dispatch.
        /// </summary>
        public void ReConnect(string ip, string port)
        {
            connect.Connect(ip, port);
        }

        /// <summary>
        /// Opens UDP on the same socket object, passing bindPort through to UdpConnect, then
        /// subscribes the UDP receive handler. Each call adds one more subscription, so repeated
        /// calls without Exit hand every received buffer to the parser more than once.
        /// </summary>
        public void BindUDPServer(string ip, string port, string bindPort)
        {
            connect.UdpConnect(ip, port, bindPort);
            RegistUdpInitEvent();
        }

        /// <summary>
        /// Closes UDP before TCP, then detaches the socket events and the
        /// MsgProcess.MsgFunctionEvent subscription and empties the id table, so a later
        /// ConnectToServer registers them once again.
        /// </summary>
        public void Exit()
        {
            // Exit does not reset isTcpConnected or any public delegate such as
            // NetworkConnectedEvent or MsgHandleEvent_Login, so game-side subscribers stay
            // attached for the next connection.
            connect.CloseUDP();
            connect.Close();
            UnRegistEvent();
            MsgProcess.MsgFunctionEvent -= MapMsgEvent;
            lock (methodDict) methodDict.Clear();
        }

        /// <summary>
        /// Parameterless: connect and error subscribers learn only that the event happened, not
        /// which socket or exception caused it.
        /// </summary>
        public delegate void DelNetworkConnected();
        public delegate void DelNetworkError();
        /// <summary>
        /// Signature of every methodDict entry; the handlers pass data and dataLength unchanged to
        /// ProtoSerializer.ConvertBinaryToProtoType, except OnUDPInit, which ignores both.
        /// </summary>
        public delegate void NetworkMethod(byte[] data, int dataLength);

        /// <summary>
        /// Must run once per instance, or again only after Exit. The subscriptions are plain "+=",
        /// so a second call without Exit doubles every socket callback and the message dispatch.
        /// The queued InitMsgFunction would also hit Dictionary.Add with an id it already holds,
        /// which throws.
        /// </summary>
        private void RegistInitEvent()
        {
            // Table filling is queued to the Unity main thread through Loom, so a message handled
            // before that runs can find no entry and is logged as unhandled. The socket threads read
            // the table under the same lock.
            Loom.QueueOnMainThread(() =>
            {
                lock (methodDict) InitMsgFunction();
            });
            // MsgFunctionEvent is reached through the type name, so it is static and shared by
            // every MsgProcess. Exit removes this handler.
            MsgProcess.MsgFunctionEvent += MapMsgEvent;

            // Any handler added here needs a matching removal in UnRegistEvent, or it stays
            // subscribed after Exit and runs twice after the next connect.
            connect.OnConnect += Init;
            connect.OnSendFinished += OnSendFinished;
            connect.OnReceivedFinshed += OnReceivedFinshed;
            connect.OnException += OnException;
        }

      
        /// <summary>
        /// Adds only the UDP receive handler. UDP buffers reach the typed handlers through the
        /// MsgFunctionEvent subscription and id table that RegistInitEvent sets up, so a TCP
        /// connect method must also have run.
        /// </summary>
        private void RegistUdpInitEvent()
        {
            connect.OnUdpReceivedFinished += OnUdpReceivedFinished;
        }

        /// <summary>
        /// Also removes the UDP receive handler, so after Exit BindUDPServer must be called again
        /// before UDP input is parsed. Keep this list in step with RegistInitEvent and
        /// RegistUdpInitEvent.
        /// </summary>
        private void UnRegistEvent()
        {
            connect.OnConnect -= Init;
            connect.OnSendFinished -= OnSendFinished;
            connect.OnReceivedFinshed -= OnReceivedFinshed;
            connect.OnException -= OnException;
            connect.OnUdpReceivedFinished -= OnUdpReceivedFinished;
        }

        /// <summary>
        /// Handler for connect.OnConnect. isTcpConnected is set before NetworkConnectedEvent runs,
        /// so subscribers already read true; this is the only place in the class that sets the flag
        /// to true.
        /// </summary>
        public void Init(object sender, EventArgs e)
        {
            UDebug.Log("connected");
            isTcpConnected = true;
            if (NetworkConnectedEvent != null)
            {
                NetworkConnectedEvent();
            }
        }

        /// <summary>
        /// Subscribed to connect.OnSendFinished with an empty body, so send completion is not
        /// reported to callers.
        /// </summary>
        public void OnSendFinished(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Static parser shared by the TCP path (OnReceivedFinshed, fed from
        /// connect.GetBufferData), the UDP path (OnUdpReceivedFinished) and TestParseMsg, across
        /// every UNetwork instance.
        /// </summary>
        static MsgProcess msg = new MsgProcess();
        /// <summary>
        /// 收到消息的时候，socket进程会调用此方法，所以尽量不要在这里进行阻塞的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnReceivedFinshed(object sender, EventArgs e)
        {
            //处理接收到的数据
            msg.ReadMsg(connect.GetBufferData());
        }


        /// <summary>
        /// Handler for connect.OnException. Order: error subscribers run first, then isTcpConnected
        /// drops to false, then the exception is logged; the socket is not closed here.
        /// </summary>
        public void OnException(object sender, EventArgs e)
        {
            if (NetworkErrorEvent != null)
            {
                NetworkErrorEvent();
            }
            isTcpConnected = false;
            // A null e is logged with a fixed not-connected text; otherwise sender and e are
            // appended to "Exception:" with no separator between them.
            if (e != null)
            {
                UDebug.LogError("Exception:" + sender.ToString() + e.ToString());
            }
            else
            {
                UDebug.LogError("Exception: network is not connected,e is null");
            }
        }



        /// <summary>
        /// The buffer goes to the parser as is; unlike the TCP path it arrives as the callback
        /// argument instead of being read from connect.GetBufferData.
        /// </summary>
        public void OnUdpReceivedFinished(byte[] buffer)
        {

            //处理接收到的数据
            msg.ReadMsg(buffer);
        }

        /// <summary>
        /// Handler for MsgProcess.MsgFunctionEvent. It runs on whatever thread raises that event,
        /// so the typed MsgHandleEvent_* delegates it leads to may run off the Unity main thread.
        /// </summary>
        private void MapMsgEvent(short msgId, byte[] data, int dataLength)
        {
            NetworkMethod method;
            // The lock covers only the lookup; the handler is called after release, so slow game
            // code never holds up InitMsgFunction or Exit waiting for the table.
            lock (methodDict) methodDict.TryGetValue(msgId, out method);
            // A null method means the id has no entry, either an unknown id or one arriving before
            // the queued InitMsgFunction ran. For example, id 500 with no registration is logged
            // as "message with id:500 callback error" and the message is dropped.
            if (method != null)
            {
                method(data, dataLength);
            }
            else
            {
                UDebug.Log(string.Format("message with id:{0} callback error", msgId));
            }
        }

        /// <summary>
        /// Sends over TCP through the shared socket. T must be a Google.Protobuf message with a
        /// parameterless constructor, and msgId is Int16, the same type the receive table is keyed
        /// by; serialization and sending happen in ProtoSerializer&lt;T&gt;.Send.
        /// </summary>
        public void SendMsg<T>(Int16 msgId, T obj) where T : IMessage<T>, new()
        {
            ProtoSerializer<T>.Send(connect, msgId, obj);
        }

        /// <summary>
        /// UDP counterpart of SendMsg, using ProtoSerializer&lt;T&gt;.SendUDP on the same socket
        /// object.
        /// </summary>
        public void SendUDPMsg<T>(Int16 msgId, T obj) where T : IMessage<T>, new()
        {
            ProtoSerializer<T>.SendUDP(connect, msgId, obj);
        }


        /// <summary>
        /// Feeds raw bytes to the same static parser as network input, so registered handlers fire
        /// just as for received data, provided a connect method has subscribed MapMsgEvent and the
        /// table has been filled.
        /// </summary>
        public void TestParseMsg(byte[] data)
        {
            msg.ReadMsg(data);
        }

        #endregion

        /// <summary>
        /// Runs inside the lock on the main thread via Loom. Dictionary.Add throws on a repeated
        /// key, so two E_MSG_ID members with the same value would stop the fill at the second one
        /// and leave every later id unregistered. A new server message needs a line here plus its
        /// own On* handler.
        /// </summary>
        private void InitMsgFunction()
        {
            methodDict.Add((short)E_MSG_ID.MsgIdRegister              , OnRegister);
            methodDict.Add((short)E_MSG_ID.MsgIdLogin                 , OnLogin);
            // OnUDPInit ignores the payload and raises a parameterless delegate.
            methodDict.Add((short)E_MSG_ID.MsgIdUdpinit               , OnUDPInit);
            methodDict.Add((short)E_MSG_ID.MsgIdPing            , OnPing);
            methodDict.Add((short)E_MSG_ID.MsgIdGetCaptcha            , OnGetCaptcha);
            methodDict.Add((short)E_MSG_ID.MsgIdNotifyAlert           , OnNotifyAlert);
            methodDict.Add((short)E_MSG_ID.MsgIdLogout                , OnLogout);
            
            // Battle ids: handler and property names don't always follow the id name;
            // MsgIdBattleCreate goes to OnBattleCreate and then MsgHandleEvent_CreateBattle, and
            // MsgIdBattleSynCompeteState goes to OnSynCompeteState.
            methodDict.Add((short)E_MSG_ID.MsgIdBattleCreate          , OnBattleCreate);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleTimeStart       , OnBattleTimeStart);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSynCompeteResult      , OnBattleSynCompeteResult);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSyncBallPos           , OnBattleSyncBallPos);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSynCompeteState       , OnSynCompeteState);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleUseProp               , OnUseProp);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleKillTarget            , OnKillTarget);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleEffectEnd             , OnEffectEnd);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSynPaddlePos          , OnSynPaddlePos);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSynRound              , OnSynRound);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleSynHitInfo            , OnSynHitInfo);
            methodDict.Add((short)E_MSG_ID.MsgIdBattleGainProp              , OnGainProp);

            // Player info and data refresh; their properties are MsgHandleEvent_GetPlayerInfo and
            // MsgHandleEvent_FlushData.
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerGetPlayerInfo         , OnGetPlayerInfo);
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerFlushData             , OnFlushData);

            // Matching and revenge ids, each decoded into the S2C type with the same suffix.
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerMatchCompetitor        , OnMatchCompetitor);
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerCancelMatch            , OnCancelMatch);
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerRequestRevenge         , OnRequestRevenge);
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerCancelRevenge          , OnCancelRevenge);
            methodDict.Add((short)E_MSG_ID.MsgIdPlayerReplyRevenge           , OnReplyRevenge);

            methodDict.Add((short)E_MSG_ID.MsgIdPlayerFedback                , OnFedback);

            // World-level ids go to OnRankData and OnNotice, whose property names drop the World
            // prefix.
            methodDict.Add((short)E_MSG_ID.MsgIdWorldRankData               , OnRankData);
            methodDict.Add((short)E_MSG_ID.MsgIdWorldNotice                 , OnNotice);


            // Registered last, so if any Add above throws, this id stays unregistered.
            methodDict.Add((short)E_MSG_ID.MsgIdSuperLogin             , OnSuperLogin);
        }


        #region Register and CallBack Methods
        #region 用户注册

        /// <summary>
        /// Each message below follows this pattern: a delegate type taking the decoded S2C message,
        /// a private event field, and a public get/set property that game code assigns. As with
        /// NetworkConnectedEvent, "=" on the property replaces earlier subscribers.
        /// </summary>
        public delegate void MsgHandleDel_Register(S2C_Register message);
        private event MsgHandleDel_Register msgHandleEvent_Register = null;
        public MsgHandleDel_Register MsgHandleEvent_Register { get => msgHandleEvent_Register; set => msgHandleEvent_Register = value; }

        /// <summary>
        /// Decodes first and then checks for a subscriber, so the bytes are parsed even when nobody
        /// listens; the subscriber then runs on the same thread as MapMsgEvent.
        /// </summary>
        private void OnRegister(byte[] data, int dataLength)
        {
            S2C_Register message = ProtoSerializer<S2C_Register>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Register != null) MsgHandleEvent_Register(message);
        }
        #endregion

        #region 用户登录
        /// <summary>
        /// Login reply wired to MsgIdLogin; the super-login reply below has its own id and
        /// delegate, so a Login subscriber does not receive it.
        /// </summary>
        public delegate void MsgHandleDel_Login(S2C_Login message);
        private event MsgHandleDel_Login msgHandleEvent_Login = null;
        public MsgHandleDel_Login MsgHandleEvent_Login { get => msgHandleEvent_Login; set => msgHandleEvent_Login = value; }

        private void OnLogin(byte[] data, int dataLength)
        {
            S2C_Login message = ProtoSerializer<S2C_Login>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Login != null) MsgHandleEvent_Login(message);
        }

        /// <summary>
        /// Wired to MsgIdSuperLogin, the last entry in InitMsgFunction.
        /// </summary>
        public delegate void MsgHandleDel_SuperLogin(S2C_SuperLogin message);
        private event MsgHandleDel_SuperLogin msgHandleEvent_SuperLogin = null;
        public MsgHandleDel_SuperLogin MsgHandleEvent_SuperLogin { get => msgHandleEvent_SuperLogin; set => msgHandleEvent_SuperLogin = value; }
        private void OnSuperLogin(byte[] data, int dataLength)
        {
            S2C_SuperLogin message = ProtoSerializer<S2C_SuperLogin>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SuperLogin != null) MsgHandleEvent_SuperLogin(message);
        }

        /// <summary>
        /// Takes no arguments: subscribers learn only that the UDP init reply arrived.
        /// </summary>
        public delegate void MsgHandleDel_UDPInit();
        private event MsgHandleDel_UDPInit msgHandleEvent_UDPInit = null;
        public MsgHandleDel_UDPInit MsgHandleEvent_UDPInit { get => msgHandleEvent_UDPInit; set => msgHandleEvent_UDPInit = value; }

        /// <summary>
        /// data and dataLength are not decoded; only the arrival of MsgIdUdpinit matters here.
        /// </summary>
        private void OnUDPInit(byte[] data, int dataLength)
        {
            if (MsgHandleEvent_UDPInit != null) MsgHandleEvent_UDPInit();
        }

        /// <summary>
        /// Ping reply, decoded into S2C_Ping before the subscriber runs.
        /// </summary>
        public delegate void MsgHandleDel_Ping(S2C_Ping message);
        private event MsgHandleDel_Ping msgHandleEvent_Ping = null;
        public MsgHandleDel_Ping MsgHandleEvent_Ping { get => msgHandleEvent_Ping; set => msgHandleEvent_Ping = value; }

        private void OnPing(byte[] data, int dataLength)
        {
            S2C_Ping message = ProtoSerializer<S2C_Ping>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Ping != null) MsgHandleEvent_Ping(message);
        }


        /// <summary>
        /// Reply to MsgIdGetCaptcha; the decoded S2C_GetCaptcha goes to the subscriber as is.
        /// </summary>
        public delegate void MsgHandleDel_GetCaptcha(S2C_GetCaptcha message);
        private event MsgHandleDel_GetCaptcha msgHandleEvent_GetCaptcha = null;
        public MsgHandleDel_GetCaptcha MsgHandleEvent_GetCaptcha { get => msgHandleEvent_GetCaptcha; set => msgHandleEvent_GetCaptcha = value; }

        private void OnGetCaptcha(byte[] data, int dataLength)
        {
            S2C_GetCaptcha message = ProtoSerializer<S2C_GetCaptcha>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_GetCaptcha != null) MsgHandleEvent_GetCaptcha(message);
        }

        /// <summary>
        /// Wired to MsgIdNotifyAlert.
        /// </summary>
        public delegate void MsgHandleDel_NotifyAlert(S2C_NotifyAlert message);
        private event MsgHandleDel_NotifyAlert msgHandleEvent_NotifyAlert = null;
        public MsgHandleDel_NotifyAlert MsgHandleEvent_NotifyAlert { get => msgHandleEvent_NotifyAlert; set => msgHandleEvent_NotifyAlert = value; }

        private void OnNotifyAlert(byte[] data, int dataLength)
        {
            S2C_NotifyAlert message = ProtoSerializer<S2C_NotifyAlert>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_NotifyAlert != null) MsgHandleEvent_NotifyAlert(message);
        }
        /// <summary>
        /// Logout reply; nothing in this class disconnects or calls Exit when it arrives.
        /// </summary>
        public delegate void MsgHandleDel_Logout(S2C_Logout message);
        private event MsgHandleDel_Logout msgHandleEvent_Logout = null;
        public MsgHandleDel_Logout MsgHandleEvent_Logout { get => msgHandleEvent_Logout; set => msgHandleEvent_Logout = value; }

        private void OnLogout(byte[] data, int dataLength)
        {
            S2C_Logout message = ProtoSerializer<S2C_Logout>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Logout != null) MsgHandleEvent_Logout(message);
        }

        #endregion



        #region 战斗协议
        /// <summary>
        /// The delegate is named CreateBattle while the id is MsgIdBattleCreate and the handler
        /// OnBattleCreate; search for all three when tracing this message.
        /// </summary>
        public delegate void MsgHandleDel_CreateBattle(S2C_CreateBattle message);
        private event MsgHandleDel_CreateBattle msgHandleEvent_CreateBattle = null;
        public MsgHandleDel_CreateBattle MsgHandleEvent_CreateBattle { get => msgHandleEvent_CreateBattle; set => msgHandleEvent_CreateBattle = value; }

        private void OnBattleCreate(byte[] data, int dataLength)
        {
            S2C_CreateBattle message = ProtoSerializer<S2C_CreateBattle>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_CreateBattle != null) MsgHandleEvent_CreateBattle(message);
        }

        /// <summary>
        /// Wired to MsgIdBattleTimeStart.
        /// </summary>
        public delegate void MsgHandleDel_BattleTimeStart(S2C_BattleTimeStart message);
        private event MsgHandleDel_BattleTimeStart msgHandleEvent_BattleTimeStart = null;
        public MsgHandleDel_BattleTimeStart MsgHandleEvent_BattleTimeStart { get => msgHandleEvent_BattleTimeStart; set => msgHandleEvent_BattleTimeStart = value; }

        private void OnBattleTimeStart(byte[] data, int dataLength)
        {
            S2C_BattleTimeStart message = ProtoSerializer<S2C_BattleTimeStart>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_BattleTimeStart != null) MsgHandleEvent_BattleTimeStart(message);
        }


        /// <summary>
        /// Wired to MsgIdBattleSynCompeteResult via OnBattleSynCompeteResult; the property drops
        /// the Battle prefix.
        /// </summary>
        public delegate void MsgHandleDel_SynCompeteResult(S2C_SynCompeteResult message);
        private event MsgHandleDel_SynCompeteResult msgHandleEvent_SynCompeteResult = null;
        public MsgHandleDel_SynCompeteResult MsgHandleEvent_SynCompeteResult { get => msgHandleEvent_SynCompeteResult; set => msgHandleEvent_SynCompeteResult = value; }

        private void OnBattleSynCompeteResult(byte[] data, int dataLength)
        {
            S2C_SynCompeteResult message = ProtoSerializer<S2C_SynCompeteResult>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SynCompeteResult != null) MsgHandleEvent_SynCompeteResult(message);
        }


        /// <summary>
        /// The delegate type keeps the Battle prefix (MsgHandleDel_BattleSyncBallPos), but the
        /// field and property do not (MsgHandleEvent_SyncBallPos).
        /// </summary>
        public delegate void MsgHandleDel_BattleSyncBallPos(S2C_SyncBallPos message);
        private event MsgHandleDel_BattleSyncBallPos msgHandleEvent_SyncBallPos = null;
        public MsgHandleDel_BattleSyncBallPos MsgHandleEvent_SyncBallPos { get => msgHandleEvent_SyncBallPos; set => msgHandleEvent_SyncBallPos = value; }

        private void OnBattleSyncBallPos(byte[] data, int dataLength)
        {
            S2C_SyncBallPos message = ProtoSerializer<S2C_SyncBallPos>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SyncBallPos != null) MsgHandleEvent_SyncBallPos(message);
        }


        /// <summary>
        /// Id MsgIdBattleSynCompeteState, handler OnSynCompeteState.
        /// </summary>
        public delegate void MsgHandleDel_SynCompeteState(S2C_SynCompeteState message);
        private event MsgHandleDel_SynCompeteState msgHandleEvent_SynCompeteState = null;
        public MsgHandleDel_SynCompeteState MsgHandleEvent_SynCompeteState { get => msgHandleEvent_SynCompeteState; set => msgHandleEvent_SynCompeteState = value; }

        private void OnSynCompeteState(byte[] data, int dataLength)
        {
            S2C_SynCompeteState message = ProtoSerializer<S2C_SynCompeteState>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SynCompeteState != null) MsgHandleEvent_SynCompeteState(message);
        }

        /// <summary>
        /// Wired to MsgIdBattleUseProp.
        /// </summary>
        public delegate void MsgHandleDel_UseProp(S2C_UseProp message);
        private event MsgHandleDel_UseProp msgHandleEvent_UseProp = null;
        public MsgHandleDel_UseProp MsgHandleEvent_UseProp { get => msgHandleEvent_UseProp; set => msgHandleEvent_UseProp = value; }

        private void OnUseProp(byte[] data, int dataLength)
        {
            S2C_UseProp message = ProtoSerializer<S2C_UseProp>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_UseProp != null) MsgHandleEvent_UseProp(message);
        }


        /// <summary>
        /// Wired to MsgIdBattleKillTarget.
        /// </summary>
        public delegate void MsgHandleDel_KillTarget(S2C_KillTarget message);
        private event MsgHandleDel_KillTarget msgHandleEvent_KillTarget = null;
        public MsgHandleDel_KillTarget MsgHandleEvent_KillTarget { get => msgHandleEvent_KillTarget; set => msgHandleEvent_KillTarget = value; }

        private void OnKillTarget(byte[] data, int dataLength)
        {
            S2C_KillTarget message = ProtoSerializer<S2C_KillTarget>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_KillTarget != null) MsgHandleEvent_KillTarget(message);
        }


        /// <summary>
        /// Wired to MsgIdBattleEffectEnd.
        /// </summary>
        public delegate void MsgHandleDel_EffectEnd(S2C_EffectEnd message);
        private event MsgHandleDel_EffectEnd msgHandleEvent_EffectEnd = null;
        public MsgHandleDel_EffectEnd MsgHandleEvent_EffectEnd { get => msgHandleEvent_EffectEnd; set => msgHandleEvent_EffectEnd = value; }

        private void OnEffectEnd(byte[] data, int dataLength)
        {
            S2C_EffectEnd message = ProtoSerializer<S2C_EffectEnd>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_EffectEnd != null) MsgHandleEvent_EffectEnd(message);
        }


        /// <summary>
        /// Wired to MsgIdBattleSynPaddlePos; like every handler here, it decodes a new
        /// S2C_SynPaddlePos for each message received.
        /// </summary>
        public delegate void MsgHandleDel_SynPaddlePos(S2C_SynPaddlePos message);
        private event MsgHandleDel_SynPaddlePos msgHandleEvent_SynPaddlePos = null;
        public MsgHandleDel_SynPaddlePos MsgHandleEvent_SynPaddlePos { get => msgHandleEvent_SynPaddlePos; set => msgHandleEvent_SynPaddlePos = value; }

        private void OnSynPaddlePos(byte[] data, int dataLength)
        {
            S2C_SynPaddlePos message = ProtoSerializer<S2C_SynPaddlePos>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SynPaddlePos != null) MsgHandleEvent_SynPaddlePos(message);
        }

        /// <summary>
        /// Wired to MsgIdBattleSynRound.
        /// </summary>
        public delegate void MsgHandleDel_SynRound(S2C_SynRound message);
        private event MsgHandleDel_SynRound msgHandleEvent_SynRound = null;
        public MsgHandleDel_SynRound MsgHandleEvent_SynRound { get => msgHandleEvent_SynRound; set => msgHandleEvent_SynRound = value; }

        private void OnSynRound(byte[] data, int dataLength)
        {
            S2C_SynRound message = ProtoSerializer<S2C_SynRound>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SynRound != null) MsgHandleEvent_SynRound(message);
        }

        /// <summary>
        /// Wired to MsgIdBattleSynHitInfo.
        /// </summary>
        public delegate void MsgHandleDel_SynHitInfo(S2C_SynHitInfo message);
        private event MsgHandleDel_SynHitInfo msgHandleEvent_SynHitInfo = null;
        public MsgHandleDel_SynHitInfo MsgHandleEvent_SynHitInfo { get => msgHandleEvent_SynHitInfo; set => msgHandleEvent_SynHitInfo = value; }

        private void OnSynHitInfo(byte[] data, int dataLength)
        {
            S2C_SynHitInfo message = ProtoSerializer<S2C_SynHitInfo>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_SynHitInfo != null) MsgHandleEvent_SynHitInfo(message);
        }

        /// <summary>
        /// Wired to MsgIdBattleGainProp, the last battle id in InitMsgFunction.
        /// </summary>
        public delegate void MsgHandleDel_GainProp(S2C_GainProp message);
        private event MsgHandleDel_GainProp msgHandleEvent_GainProp = null;
        public MsgHandleDel_GainProp MsgHandleEvent_GainProp { get => msgHandleEvent_GainProp; set => msgHandleEvent_GainProp = value; }

        private void OnGainProp(byte[] data, int dataLength)
        {
            S2C_GainProp message = ProtoSerializer<S2C_GainProp>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_GainProp != null) MsgHandleEvent_GainProp(message);
        }

        #endregion


        /// <summary>
        /// Reply for MsgIdPlayerGetPlayerInfo.
        /// </summary>
        public delegate void MsgHandleDel_GetPlayerInfo(S2C_GetPlayerInfo message);
        private event MsgHandleDel_GetPlayerInfo msgHandleEvent_GetPlayerInfo = null;
        public MsgHandleDel_GetPlayerInfo MsgHandleEvent_GetPlayerInfo { get => msgHandleEvent_GetPlayerInfo; set => msgHandleEvent_GetPlayerInfo = value; }

        private void OnGetPlayerInfo(byte[] data, int dataLength)
        {
            S2C_GetPlayerInfo message = ProtoSerializer<S2C_GetPlayerInfo>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_GetPlayerInfo != null) MsgHandleEvent_GetPlayerInfo(message);
        }

        /// <summary>
        /// Wired to MsgIdPlayerFlushData.
        /// </summary>
        public delegate void MsgHandleDel_FlushData(S2C_FlushData message);
        private event MsgHandleDel_FlushData msgHandleEvent_FlushData = null;
        public MsgHandleDel_FlushData MsgHandleEvent_FlushData { get => msgHandleEvent_FlushData; set => msgHandleEvent_FlushData = value; }

        private void OnFlushData(byte[] data, int dataLength)
        {
            S2C_FlushData message = ProtoSerializer<S2C_FlushData>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_FlushData != null) MsgHandleEvent_FlushData(message);
        }


        #region 匹配相关
        /// <summary>
        /// Match result for MsgIdPlayerMatchCompetitor.
        /// </summary>
        public delegate void MsgHandleDel_MatchCompetitor(S2C_MatchCompetitor message);
        private event MsgHandleDel_MatchCompetitor msgHandleEvent_MatchCompetitor = null;
        public MsgHandleDel_MatchCompetitor MsgHandleEvent_MatchCompetitor { get => msgHandleEvent_MatchCompetitor; set => msgHandleEvent_MatchCompetitor = value; }

        private void OnMatchCompetitor(byte[] data, int dataLength)
        {
            S2C_MatchCompetitor message = ProtoSerializer<S2C_MatchCompetitor>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_MatchCompetitor != null) MsgHandleEvent_MatchCompetitor(message);
        }

        /// <summary>
        /// Wired to MsgIdPlayerCancelMatch.
        /// </summary>
        public delegate void MsgHandleDel_CancelMatch(S2C_CancelMatch message);
        private event MsgHandleDel_CancelMatch msgHandleEvent_CancelMatch = null;
        public MsgHandleDel_CancelMatch MsgHandleEvent_CancelMatch { get => msgHandleEvent_CancelMatch; set => msgHandleEvent_CancelMatch = value; }

        private void OnCancelMatch(byte[] data, int dataLength)
        {
            S2C_CancelMatch message = ProtoSerializer<S2C_CancelMatch>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_CancelMatch != null) MsgHandleEvent_CancelMatch(message);
        }


        /// <summary>
        /// Wired to MsgIdPlayerRequestRevenge.
        /// </summary>
        public delegate void MsgHandleDel_RequestRevenge(S2C_RequestRevenge message);
        private event MsgHandleDel_RequestRevenge msgHandleEvent_RequestRevenge = null;
        public MsgHandleDel_RequestRevenge MsgHandleEvent_RequestRevenge { get => msgHandleEvent_RequestRevenge; set => msgHandleEvent_RequestRevenge = value; }

        private void OnRequestRevenge(byte[] data, int dataLength)
        {
            S2C_RequestRevenge message = ProtoSerializer<S2C_RequestRevenge>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_RequestRevenge != null) MsgHandleEvent_RequestRevenge(message);
        }

        /// <summary>
        /// Wired to MsgIdPlayerCancelRevenge.
        /// </summary>
        public delegate void MsgHandleDel_CancelRevenge(S2C_CancelRevenge message);
        private event MsgHandleDel_CancelRevenge msgHandleEvent_CancelRevenge = null;
        public MsgHandleDel_CancelRevenge MsgHandleEvent_CancelRevenge { get => msgHandleEvent_CancelRevenge; set => msgHandleEvent_CancelRevenge = value; }

        private void OnCancelRevenge(byte[] data, int dataLength)
        {
            S2C_CancelRevenge message = ProtoSerializer<S2C_CancelRevenge>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_CancelRevenge != null) MsgHandleEvent_CancelRevenge(message);
        }

        /// <summary>
        /// Wired to MsgIdPlayerReplyRevenge.
        /// </summary>
        public delegate void MsgHandleDel_ReplyRevenge(S2C_ReplyRevenge message);
        private event MsgHandleDel_ReplyRevenge msgHandleEvent_ReplyRevenge = null;
        public MsgHandleDel_ReplyRevenge MsgHandleEvent_ReplyRevenge { get => msgHandleEvent_ReplyRevenge; set => msgHandleEvent_ReplyRevenge = value; }

        private void OnReplyRevenge(byte[] data, int dataLength)
        {
            S2C_ReplyRevenge message = ProtoSerializer<S2C_ReplyRevenge>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_ReplyRevenge != null) MsgHandleEvent_ReplyRevenge(message);
        }
        #endregion


        #region 反馈协议

        /// <summary>
        /// Wired to MsgIdPlayerFedback, which InitMsgFunction lists among the player ids although
        /// it has its own region here.
        /// </summary>
        public delegate void MsgHandleDel_Fedback(S2C_Fedback message);
        private event MsgHandleDel_Fedback msgHandleEvent_Fedback = null;
        public MsgHandleDel_Fedback MsgHandleEvent_Fedback { get => msgHandleEvent_Fedback; set => msgHandleEvent_Fedback = value; }

        private void OnFedback(byte[] data, int dataLength)
        {
            S2C_Fedback message = ProtoSerializer<S2C_Fedback>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Fedback != null) MsgHandleEvent_Fedback(message);
        }

        #endregion



        #region 系统协议

        /// <summary>
        /// Wired to MsgIdWorldRankData.
        /// </summary>
        public delegate void MsgHandleDel_RankData(S2C_RankData message);
        private event MsgHandleDel_RankData msgHandleEvent_RankData = null;
        public MsgHandleDel_RankData MsgHandleEvent_RankData { get => msgHandleEvent_RankData; set => msgHandleEvent_RankData = value; }

        private void OnRankData(byte[] data, int dataLength)
        {
            S2C_RankData message = ProtoSerializer<S2C_RankData>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_RankData != null) MsgHandleEvent_RankData(message);
        }

        /// <summary>
        /// Wired to MsgIdWorldNotice, the last handler in the class.
        /// </summary>
        public delegate void MsgHandleDel_Notice(S2C_Notice message);
        private event MsgHandleDel_Notice msgHandleEvent_Notice = null;
        public MsgHandleDel_Notice MsgHandleEvent_Notice { get => msgHandleEvent_Notice; set => msgHandleEvent_Notice = value; }

        private void OnNotice(byte[] data, int dataLength)
        {
            S2C_Notice message = ProtoSerializer<S2C_Notice>.ConvertBinaryToProtoType(data, dataLength);
            if (MsgHandleEvent_Notice != null) MsgHandleEvent_Notice(message);
        }
        #endregion
        #endregion

    }

}
