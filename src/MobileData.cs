using System;

namespace Telemetry
{
    public static class MobileData
    {
        public static long GetUnixSecondsZone()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }
    }
}
