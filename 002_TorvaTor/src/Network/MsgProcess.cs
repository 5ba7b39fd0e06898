using System;
using Google.Protobuf;
using MonoNet;

namespace TorvaTor.Network
{
	public class MsgProcess
	{
		private const int MSG_LENGTH = 4;
		private const int MSG_DATA_OFFSET = 6;
		private MobileNetSocket socket;

		public static MsgProcess.MsgProcessDel MsgFunctionEvent
		{
			get
			{
				return MsgProcess.msgFunctionEvent;
			}
			set
			{
				MsgProcess.msgFunctionEvent = value;
			}
		}

		private static event MsgProcess.MsgProcessDel msgFunctionEvent;

		public MsgProcess()
		{
		}

		public MsgProcess(MobileNetSocket socket)
		{
			this.socket = socket;
		}

		public void ReadMsg(byte[] buffer)
		{
			if (buffer == null || buffer.Length < MSG_DATA_OFFSET)
			{
				throw new ArgumentException("buffer is shorter than the message header", "buffer");
			}
			int num;
			short id;
			// Header fields are little-endian on the wire, so big-endian hosts reverse each field
			// before converting.
			if (BitConverter.IsLittleEndian)
			{
				num = BitConverter.ToInt32(buffer, 0);
				id = BitConverter.ToInt16(buffer, 4);
			}
			else
			{
				byte[] array = new byte[4];
				Buffer.BlockCopy(buffer, 0, array, 0, 4);
				Array.Reverse(array);
				num = BitConverter.ToInt32(array, 0);
				byte[] array2 = new byte[2];
				Buffer.BlockCopy(buffer, 4, array2, 0, 2);
				Array.Reverse(array2);
				id = BitConverter.ToInt16(array2, 0);
			}
			// The declared payload length must fit after the 6-byte header; e.g. a 20-byte buffer
			// allows at most 14. Trailing bytes beyond it are ignored.
			if (num < 0 || num > buffer.Length - MSG_DATA_OFFSET)
			{
				throw new ArgumentException("message length does not match buffer size", "buffer");
			}
			// The payload is copied out so handlers never see the header and may keep the array.
			byte[] array3 = new byte[num];
			Buffer.BlockCopy(buffer, 6, array3, 0, num);
			this.ProcessMsg(id, array3, num);
		}

		private void ProcessMsg(short msgId, byte[] data, int dataLength)
		{
			// With no handler subscribed the message is silently dropped.
			if (MsgProcess.msgFunctionEvent != null)
			{
				MsgProcess.msgFunctionEvent(msgId, data, dataLength);
			}
		}

		public delegate void MsgProcessDel(short msgId, byte[] buffer, int bufferLength);
	}
}
