using System;

namespace Telemetry
{
    public static class HookLoader
    {
        private static bool installed;

        /// <summary>
        /// Logs any exception that no one caught before the process ends; installed once.
        /// </summary>
        public static void InstallTertiaryHook()
        {
            if (installed)
            {
                return;
            }
            installed = true;
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => Logger.Error(args.ExceptionObject.ToString());
        }
    }
}
