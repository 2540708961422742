using System;

namespace Telemetry
{
    public static class BuildInfo
    {
        public static string GetPlatformName()
        {
            return Environment.OSVersion.Platform.ToString();
        }
    }
}
