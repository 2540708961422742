/*
 * Carries a list of ad unit configurations; AdUnits begins as null, so code reading it must handle
 * null.
 */
using System;
using System.Collections.Generic;

namespace Telemetry
{
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdConfigResponse
    {
        public List<AdUnitConfig> AdUnits = null;
    }
}
