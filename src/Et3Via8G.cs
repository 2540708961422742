using System;
using System.Security.Cryptography;
using System.Text;

namespace Telemetry
{
    /// <summary>
    /// The digest behind AnalyticsClient's salted keys: MD5 of the UTF-8 text, as lower-case hex.
    /// </summary>
    public static class Et3Via8G
    {
        public static string EzB5EvL8(string text)
        {
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty)));
        }
    }
}
