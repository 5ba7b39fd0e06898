/*
 * MD5 hex hashing, a millisecond timestamp helper, and the request signer used for payment orders.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Linq;
using SimpleJson;

public class Utils
{
    public static String MD5Encrypt(String str)
    {
        using (MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider())
        {
            Byte[] buffer = provider.ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < buffer.Length; i++)
            {
                builder.Append(buffer[i].ToString("x2"));
            }
            return builder.ToString().ToLower();
        }
    }

    public static long ConvertDateTimeInt(DateTime time)
    {
        DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1, 0, 0, 0, 0));
		// Ticks are 100 ns, so dividing by 10000 gives milliseconds since the epoch in local time;
		// a time one second later gives 1000.
		long timeStamp = (time.Ticks - startTime.Ticks)/ 10000;            //除10000调整为13位
		return timeStamp;
    }

    public static string sign(Dictionary<string, object> reqMap, string apiKey)
    {
        // Keys are sorted with the default string comparer, so for example accountId comes before
        // amount.
        Dictionary<string, object> dict = reqMap.OrderBy(p => p.Key).ToDictionary(o => o.Key, o => o.Value);
        StringBuilder sb = new StringBuilder();
        foreach (KeyValuePair<string, object> m in dict)
        {
            if ("sign".Equals(m.Key) || "signType".Equals(m.Key))
            {
                continue;
            }
            if (m.Value != null)
            {
             	sb.Append(m.Key).Append("=").Append("" + m.Value);
            }
        }
        sb.Append(apiKey);
        // Pairs are joined with no separator, and then every & is removed, including any inside
        // values or the key. For example, accountId=a and amount=0.01 become
        // accountId=aamount=0.01 followed by the key.
        string signSrc = sb.ToString().Replace("&", string.Empty);
        string signMd5 = MD5Encrypt(signSrc).ToLower();
        UCGameSdk.log("signMd5 > " + signMd5);

        return signMd5;
    }
}
