/*
 * Captures one ad's details from a MaxSdkBase.AdInfo into plain public fields, along with a
 * caller-supplied context string. The fields can also be filled in one by one after using the
 * empty constructor.
 */
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdInfoSnapshot
    {
        /// <summary>
        /// Context is not taken from the ad data. It is set only from the constructor argument, and
        /// stays null otherwise.
        /// </summary>
        public string Context;
        public string AdUnitId;  //  ad_unit_name
        public string AdFormat;          //  ad_format

        public string NetworkName;          //  network_name
        public string NetworkPlacement;  //  network_placement
        public string Placement;             //  placement
        public string CreativeId;     //  creative_id
        public double Revenue;          //  value
        public string RevenuePrecision;   //  revenue_precision
        public string DspName;               //  dsp_name
        public MaxSdkBase.WaterfallInfo Waterfall;       //  waterfall

        /// <summary>
        /// Leaves every string null and Revenue at 0 until the caller assigns them.
        /// </summary>
        public AdInfoSnapshot()
        {
        }

        /// <summary>
        /// adInfo must be non-null, or the first property read throws.
        /// </summary>
        public AdInfoSnapshot(MaxSdkBase.AdInfo adInfo, string context)
        {
            AdUnitId = adInfo.AdUnitIdentifier;
            AdFormat = adInfo.AdFormat;

            NetworkName = adInfo.NetworkName;
            NetworkPlacement = adInfo.NetworkPlacement;
            Placement = adInfo.Placement;
            CreativeId = adInfo.CreativeIdentifier;
            Revenue = adInfo.Revenue;
            RevenuePrecision = adInfo.RevenuePrecision;
            DspName = adInfo.DspName;
            Waterfall = adInfo.WaterfallInfo;

            Context = context;
        }
    }
}
