using Google.Protobuf;
using LitJson;
using TorvaTor.Crypt;
using TorvaTor.Util;

namespace TorvaTor.Net.ModuleLogin
{
}
