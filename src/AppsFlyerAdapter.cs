using System;
using UnityEngine;

namespace Telemetry
{
    /// <summary>
    /// The attribution SDK's callback target and the host of the tracker's coroutines; it lives on a
    /// GameObject that survives scene loads.
    /// </summary>
    public class AppsFlyerAdapter : MonoBehaviour
    {
        public event Action Quitting;

        private void OnApplicationQuit()
        {
            Quitting?.Invoke();
        }
    }
}
