using System;
using System.IO;
using Google.Protobuf;
using MonoNet;
using UnityEngine;

namespace TorvaTor.Network
{
	public partial class ProtoSerializer<T> where T : IMessage<T>, new()
	{
		public static T ConvertBinaryToProtoType(byte[] buffer, int bufferLength)
		{
			T result;
			// Only the first bufferLength bytes are parsed, so a larger pooled buffer can be
			// passed.
			using (Stream stream = new MemoryStream(buffer, 0, bufferLength))
			{
				MessageParser<T> messageParser = new MessageParser<T>(() => Activator.CreateInstance<T>());
				T t = messageParser.ParseFrom(stream);
				result = t;
			}
			return result;
		}

		public static void Send(MobileNetSocket socket, short msgId, T obj)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] array = ProtoSerializer<T>.FormatToBinary(obj);
				int num = array.Length;
				// Frame is a 4-byte payload length, a 2-byte id, then the payload, matching what
				// MsgProcess.ReadMsg parses. GetBytes uses host byte order, so this matches the
				// reader only on little-endian hosts.
				memoryStream.Write(BitConverter.GetBytes(num), 0, 4);
				memoryStream.Write(BitConverter.GetBytes(msgId), 0, 2);
				memoryStream.Write(array, 0, num);
				socket.Send(memoryStream.ToArray());
			}
		}

		/// <summary>
		/// Same framing as Send, but sent as one datagram.
		/// </summary>
		public static void SendUDP(MobileNetSocket socket, short msgId, T obj)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] array = ProtoSerializer<T>.FormatToBinary(obj);
				int num = array.Length;
				memoryStream.Write(BitConverter.GetBytes(num), 0, 4);
				memoryStream.Write(BitConverter.GetBytes(msgId), 0, 2);
				memoryStream.Write(array, 0, num);
				socket.UdpSend(memoryStream.ToArray());
			}
		}
	}
}
