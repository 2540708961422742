using System;
using System.Collections;
using UnityEngine;

namespace Telemetry
{
    /// <summary>
    /// Watches the device's network status every frame and tells its listeners when it changes.
    /// </summary>
    public static class StatusWatcher
    {
        private static bool watching;

        public static event Action<NetworkReachability> StatusChanged;

        public static void Begin()
        {
            if (watching)
            {
                return;
            }
            watching = true;
            IEnumeratorTool.StartCoroutine(Watch());
        }

        private static IEnumerator Watch()
        {
            NetworkReachability last = Application.internetReachability;
            while (true)
            {
                yield return null;
                if (Application.internetReachability != last)
                {
                    last = Application.internetReachability;
                    StatusChanged?.Invoke(last);
                }
            }
        }
    }
}
