using Google.Protobuf;
using TorvaTor.Util;
namespace TorvaTor.Crypt
{
}
