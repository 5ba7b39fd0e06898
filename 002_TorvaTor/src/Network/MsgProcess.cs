/*
 * Unpacks incoming frames made of a 4-byte body length, then a 2-byte message id, then the body.
 * It passes the id and body to one static delegate that every instance shares. ReadMsg checks the
 * frame and splits it, and ProcessMsg forwards the parts only when a handler is set.
 */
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

		/// <summary>
		/// Assigning through this property replaces every handler at once, because it sets the
		/// static event field instead of adding to it.
		/// </summary>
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
			int length;
			short id;
			// Header fields are read as little-endian. On a big-endian host the bytes are copied
			// out and reversed first, so both paths give the same numbers.
			if (BitConverter.IsLittleEndian)
			{
				length = BitConverter.ToInt32(buffer, 0);
				id = BitConverter.ToInt16(buffer, MSG_LENGTH);
			}
			else
			{
				byte[] lengthBytes = new byte[MSG_LENGTH];
				Buffer.BlockCopy(buffer, 0, lengthBytes, 0, MSG_LENGTH);
				Array.Reverse(lengthBytes);
				length = BitConverter.ToInt32(lengthBytes, 0);
				byte[] idBytes = new byte[2];
				Buffer.BlockCopy(buffer, MSG_LENGTH, idBytes, 0, 2);
				Array.Reverse(idBytes);
				id = BitConverter.ToInt16(idBytes, 0);
			}
			// Bytes past the declared length are ignored. For a 20-byte buffer that declares
			// length 10, data gets bytes 6 to 15.
			if (length < 0 || length > buffer.Length - MSG_DATA_OFFSET)
			{
				throw new ArgumentException("message length does not match buffer size", "buffer");
			}
			byte[] data = new byte[length];
			Buffer.BlockCopy(buffer, MSG_DATA_OFFSET, data, 0, length);
			this.ProcessMsg(id, data, length);
		}

		private void ProcessMsg(short msgId, byte[] data, int dataLength)
		{
			if (MsgProcess.msgFunctionEvent != null)
			{
				MsgProcess.msgFunctionEvent(msgId, data, dataLength);
			}
		}

		public delegate void MsgProcessDel(short msgId, byte[] buffer, int bufferLength);
	}
}
