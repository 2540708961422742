/*
 * Throws an uncaught exception from Unity's per-frame Update on the first frame and periodically
 * after that.
 */
using UnityEngine;

namespace Telemetry
{
    public class CrashlyticsTester : MonoBehaviour
    {
        private int updatesBeforeException;

        void Start()
        {
            updatesBeforeException = 0;
        }

        private void Update()
        {
            ThrowExceptionPeriodically();
        }

        private void ThrowExceptionPeriodically()
        {
            if (updatesBeforeException > 0)
            {
                updatesBeforeException--;
                return;
            }

            // The counter is reset before throwing, so the next 60 frames only count down; throws
            // land on frames 1, 62, 123 and so on.
            updatesBeforeException = 60;
            throw new System.Exception(Keys.StringTable.Fy_oiZlG());
        }
    }
}
