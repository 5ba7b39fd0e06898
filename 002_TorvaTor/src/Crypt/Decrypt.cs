using System.Security.Cryptography;

using LitJson;
using Google.Protobuf;
using TorvaTor.Util;

namespace TorvaTor.Crypt
{
}
