using System;
using System.Collections.Generic;

namespace Telemetry
{
    /// <summary>
    /// Where the game hands in what it received for the ads layer: the remote config and the revenue
    /// table, each passed on to those waiting for it.
    /// </summary>
    public static class AdDataSource
    {
        public static event Action<Dictionary<string, object>> ConfigReceived;

        public static void ReceiveConfig(Dictionary<string, object> config)
        {
            ConfigReceived?.Invoke(config);
        }
    }
}
