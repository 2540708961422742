using System;
using System.Globalization;

namespace Telemetry
{
    /// <summary>
    /// The ids an ad request and a creative go by, and the country the ads are served in.
    /// </summary>
    public static class AdPlacements
    {
        /// <summary>
        /// The current country, the device's region until the game sets what its server says.
        /// </summary>
        public static string Country = RegionInfo.CurrentRegion.TwoLetterISORegionName;

        public static string NewCreativeId()
        {
            return Guid.NewGuid().ToString(Keys.StringTable.P5RRj_S7());
        }

        public static string NewRequestId()
        {
            return Guid.NewGuid().ToString(Keys.StringTable.P5RRj_S7());
        }
    }
}
