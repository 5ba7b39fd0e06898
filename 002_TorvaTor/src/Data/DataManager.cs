using TorvaTor.Crypt;
using TorvaTor.Resource;
using TorvaTor.Util;
using UnityEngine;
using System.Security.Cryptography;

namespace TorvaTor.Data
{
}
