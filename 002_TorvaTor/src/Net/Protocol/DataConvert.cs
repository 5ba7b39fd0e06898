using Google.Protobuf;
using TorvaTor.Common;
namespace TorvaTor.Net.Protocol
{
}
