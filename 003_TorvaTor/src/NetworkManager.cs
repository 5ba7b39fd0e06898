/*
 * Manages the game's network connections. Once configs are loaded it opens the TCP connection
 * through UNetwork, creates a MobileNetSocket for UDP, and subscribes to connection and battle
 * events. When a battle starts outside AI mode, it connects UDP to the battle server and keeps
 * sending a UDP init message until the server's UDP-init reply cancels the repeat. Received UDP
 * packets are passed to UNetwork on the main thread. A network error shows a tip panel whose
 * buttons both reconnect, and a successful connection closes that panel.
 */
using MonoNet;
using TorvaTor;
using TorvaTor.Network;
using static TorvaTor.Network.MsgHandler;
using TorvaTor.UI;
using System.Net;
using UnityEngine;

public class NetworkManager : MonoBehaviour
{
    MobileNetSocket connect;

    void Awake()
    {
        // The auto-login's reply reads the level table, so connect once the tables are in.
        UnitySingleton<GameController>.Instance.EventConfigInited += InitNetwork;
    }

    void OnApplicationFocus(bool isFocus)
    {
        if (isFocus)
        {
            // isFirstConnected is cleared by OnNetworkConnected. Regaining focus therefore only
            // reconnects after at least one connection has succeeded and the TCP link is now down.
            if (!Singleton<UNetwork>.Instance.isTcpConnected && !GameDefine.baseInfo.isFirstConnected)
            {
                Singleton<UNetwork>.Instance.ReConnect(GameDefine.serverIp, GameDefine.serverPort);
            }
        }
    }

    void InitNetwork()
    {
        Singleton<UNetwork>.Instance.ConnectToServer(GameDefine.serverIp, GameDefine.serverPort);

        // The UDP socket object is created here, before any battle event, because OnNewGameBegin
        // uses connect.
        connect = new MobileNetSocket();

        connect.OnUdpReceivedFinished += OnUdpReceivedFinished;

        Singleton<UNetwork>.Instance.NetworkErrorEvent += OnNetworkError;
        Singleton<UNetwork>.Instance.NetworkConnectedEvent += OnNetworkConnected;

        MsgOnUDPInit.UDPInitEvent += OnUdpInitFinished;
        MsgOnCreateBattle.CreateBattleEvent += OnNewGameBegin;
    }

    void Test()
    {
        IPHostEntry IPHost = Dns.GetHostEntry(Dns.GetHostName());
        foreach (IPAddress addr in IPHost.AddressList)
        {
            UDebug.LogError(addr.ToString());
        }
    }

    #region UDP

    static System.Action ca;
    void OnUdpReceivedFinished(byte[] buffer)
    {
        // The buffer goes to UNetwork on the main thread, not on the thread that raised
        // OnUdpReceivedFinished.
        Loom.QueueOnMainThread(() =>
        {
            Singleton<UNetwork>.Instance.OnUdpReceivedFinished(buffer);
        });
    }

    void OnUdpInit(S2C_Login msg)
    {
    }

    void OnUdpInit(TorvaTor.S2C_SuperLogin msg)
    {

    }

    void OnUdpInitFinished()
    {
        Loom.QueueOnMainThread(() =>
        {
            // IsInvoking and CancelInvoke find the repeat by method name, so renaming SendUdpInit
            // breaks both this cancel and the InvokeRepeating call.
            if (IsInvoking("SendUdpInit"))
            {
                CancelInvoke("SendUdpInit");
            }
        });
    }

    void OnNewGameBegin(S2C_CreateBattle message, bool startRightNow)
    {
        Loom.QueueOnMainThread(() =>
        {
            if (!GameDefine.baseInfo.isAI)
            {
                UDebug.Log(RuntimeGameDefine.udpServerInfo.Host + "  " + RuntimeGameDefine.udpServerInfo.Port);
                // The host and port come from RuntimeGameDefine.udpServerInfo, with the port
                // passed as a string, and the local socket binds to GameDefine.udpBindPort.
                connect.UdpConnect(RuntimeGameDefine.udpServerInfo.Host, RuntimeGameDefine.udpServerInfo.Port.ToString(), GameDefine.udpBindPort);
                // The first UDP init is sent after 1 second and then every 0.3 seconds until
                // OnUdpInitFinished cancels it. In AI games nothing is sent.
                InvokeRepeating("SendUdpInit", 1, 0.3f);
            }
        });
    }

    #endregion

    #region Network

    void OnNetworkError()
    {
        Loom.QueueOnMainThread(() =>
        {
            // If the tip panel is already showing, repeated errors do not reopen or overwrite it.
            // Both buttons are wired to ReConnect.
            if (!PanelTip.Instance.isShow)
            {
                Singleton<UIBaseCtrl>.Instance.Open(UIManager.Instance.dictPanel[(int)PanelIndex.PANEL_TIP]);
                
                string content = "网络已断开，请重新连接";
                string leftName = "确定";
                string rightName = "取消";
                PanelTip.Instance.SetTip(content, leftName, rightName, ReConnect, ReConnect);
            }
        });
    }

    void OnNetworkConnected()
    {
        // This flag is cleared right away on the thread that raises the event, while closing the
        // panel waits for the main thread.
        GameDefine.baseInfo.isFirstConnected = false;
        Loom.QueueOnMainThread(() =>
        {
            if (PanelTip.Instance.isShow)
            {
                Singleton<UIBaseCtrl>.Instance.Close(UIManager.Instance.dictPanel[(int)PanelIndex.PANEL_TIP]);

            }
        });
    }

    void SendUdpInit()
    {
        MsgSend.SendUDPInit(GameDefine.baseInfo.self.Id);
    }

    void ReConnect()
    {
        // Reconnects to the same server address and port that InitNetwork used.
        Singleton<UNetwork>.Instance.ReConnect(GameDefine.serverIp, GameDefine.serverPort);
    }
    #endregion
}
