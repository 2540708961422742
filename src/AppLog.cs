namespace Telemetry
{
    public static class AppLog
    {
        public static void Error(string message)
        {
            Logger.Error(message);
        }
    }
}
