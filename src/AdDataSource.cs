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
        private static List<NetworkRevenueInfo> revenueTable;
        private static Action<List<NetworkRevenueInfo>> revenueTableWaiters;

        public static event Action<Dictionary<string, object>> ConfigReceived;

        public static void ReceiveConfig(Dictionary<string, object> config)
        {
            ConfigReceived?.Invoke(config);
        }

        /// <summary>
        /// Hands the revenue table to the caller once: now if it has come, else when it comes.
        /// </summary>
        public static void GetRevenueTable(Action<List<NetworkRevenueInfo>> onTable)
        {
            if (revenueTable != null)
            {
                onTable(revenueTable);
                return;
            }
            revenueTableWaiters += onTable;
        }

        public static void ReceiveRevenueTable(List<NetworkRevenueInfo> table)
        {
            revenueTable = table;
            var waiters = revenueTableWaiters;
            revenueTableWaiters = null;
            waiters?.Invoke(table);
        }
    }
}
