using Google.Protobuf;

namespace TorvaTor.Network
{
    public partial class ProtoSerializer<T> where T : IMessage<T>, new()
    {
        /// <summary>
        /// The message's protobuf encoding, the payload that Send and SendUDP frame.
        /// </summary>
        public static byte[] FormatToBinary(T obj)
        {
            return obj.ToByteArray();
        }
    }
}
