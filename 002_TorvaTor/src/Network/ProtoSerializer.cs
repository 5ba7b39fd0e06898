/*
 * Converts protobuf messages of type T to and from bytes. Parsing reads only the first
 * bufferLength bytes. Both send methods prepend the same 6-byte header that MsgProcess.ReadMsg
 * splits and differ only in which socket send method they call.
 */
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
			using (Stream stream = new MemoryStream(buffer, 0, bufferLength))
			{
				// A new parser is built on each call, and it creates an empty T through the new()
				// constraint.
				MessageParser<T> messageParser = new MessageParser<T>(() => new T());
				return messageParser.ParseFrom(stream);
			}
		}

		public static void Send(MobileNetSocket socket, short msgId, T obj)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] body = FormatToBinary(obj);
				int bodyLength = body.Length;
				// BitConverter writes in host byte order, which matches the little-endian header
				// ReadMsg expects only on a little-endian host.
				memoryStream.Write(BitConverter.GetBytes(bodyLength), 0, 4);
				memoryStream.Write(BitConverter.GetBytes(msgId), 0, 2);
				memoryStream.Write(body, 0, bodyLength);
				socket.Send(memoryStream.ToArray());
			}
		}

		public static void SendUDP(MobileNetSocket socket, short msgId, T obj)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				byte[] body = FormatToBinary(obj);
				int bodyLength = body.Length;
				memoryStream.Write(BitConverter.GetBytes(bodyLength), 0, 4);
				memoryStream.Write(BitConverter.GetBytes(msgId), 0, 2);
				memoryStream.Write(body, 0, bodyLength);
				socket.UdpSend(memoryStream.ToArray());
			}
		}
	}
}
