/*
 * Holds one shared TestNet whose BindUDPServer opens a fresh UDP socket and subscribes
 * OnUdpReceivedFinished to that socket's receive event.
 */
using MonoNet;
using TorvaTor;
using UnityEngine;

namespace TorvaTor.Network
{
	public class TestNet
	{
		private static TestNet instance = new TestNet();

		private MobileNetSocket connect;

		public static TestNet Instance
		{
			get
			{
				return TestNet.instance;
			}
			set
			{
				TestNet.instance = value;
			}
		}

		public void BindUDPServer(string ip, string port, string bindPort)
		{
			// Each call builds a new socket and subscribes only that one, and the field no longer
			// refers to any earlier socket.
			this.connect = new MobileNetSocket();
			this.connect.UdpConnect(ip, port, bindPort);
			this.RegistUdpInitEvent();
		}

		private void RegistUdpInitEvent()
		{
			this.connect.OnUdpReceivedFinished += new MobileNetSocket.OnUdpReceivedFinishedDel(this.OnUdpReceivedFinished);
		}

		public void OnUdpReceivedFinished(byte[] buffer)
		{
			// Skips the 6-byte frame header; a datagram shorter than that is dropped.
			if (buffer.Length < 6)
				return;
			string payload = System.Text.Encoding.ASCII.GetString(buffer, 6, buffer.Length - 6);
			UDebug.Log("finish udp receive");
		}
	}
}
