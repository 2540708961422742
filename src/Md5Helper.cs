using System;
using System.Security.Cryptography;
using System.Text;

namespace Telemetry
{
    /// <summary>
    /// The digest behind AnalyticsClient's salted keys: MD5 of the UTF-8 text, as lower-case hex.
    /// </summary>
    public static class Md5Helper
    {
        public static string GetMd5(string text)
        {
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty)));
        }
    }
}
