/*
 * Holds the remote server address and port as static strings, readable without creating the
 * singleton instance.
 */
using TorvaTor.Common;
namespace TorvaTor.Common
{
    public class UConfig : Singleton<UConfig>
    {
        // 远程服务器的地址
        public static string serverIp = "192.168.2.166";
        // 远程服务器的端口
        public static string serverPort = "8001";
    }
}
