using System.Security.Cryptography;
using Google.Protobuf;

using LitJson;
using TorvaTor.Util;

namespace TorvaTor.Crypt
{
}
