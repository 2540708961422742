using System;

namespace Telemetry
{
    public static class SessionManager
    {
        private static readonly string token = Guid.NewGuid().ToString("N");

        /// <summary>
        /// The token of this run of the game, the same for every caller.
        /// </summary>
        public static string GetToken()
        {
            return token;
        }
    }
}
