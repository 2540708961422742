// Stand-in for Firebase (app, Crashlytics, Cloud Messaging): the dependency check answers the status the host
// set, available unless it set another, and the host delivers push tokens and messages, which raise the
// events a real SDK raises. No network.
using System;
using System.Threading.Tasks;

namespace Firebase
{
    public enum DependencyStatus
    {
        Available,
        UnavailableOther
    }

    public sealed class FirebaseApp
    {
        public static FirebaseApp DefaultInstance { get; } = new FirebaseApp();

        /// <summary>Set by the host: what the dependency check answers.</summary>
        public static DependencyStatus Status { get; set; } = DependencyStatus.Available;

        public static Task<DependencyStatus> CheckAndFixDependenciesAsync()
        {
            return Task.FromResult(Status);
        }
    }
}

namespace Firebase.Crashlytics
{
    public static class Crashlytics
    {
        public static bool ReportUncaughtExceptionsAsFatal { get; set; }
    }
}

namespace Firebase.Messaging
{
    public sealed class FirebaseMessage
    {
        public string From { get; set; }
        public byte[] RawData { get; set; }
    }

    public sealed class TokenReceivedEventArgs : EventArgs
    {
        public TokenReceivedEventArgs(string token) => Token = token;

        public string Token { get; }
    }

    public sealed class MessageReceivedEventArgs : EventArgs
    {
        public MessageReceivedEventArgs(FirebaseMessage message) => Message = message;

        public FirebaseMessage Message { get; }
    }

    public static class FirebaseMessaging
    {
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        /// <summary>The host plays the push service: it hands a token to the app.</summary>
        public static void DeliverToken(string token) => TokenReceived?.Invoke(null, new TokenReceivedEventArgs(token));

        /// <summary>The host plays the push service: it hands a message to the app.</summary>
        public static void DeliverMessage(FirebaseMessage message) => MessageReceived?.Invoke(null, new MessageReceivedEventArgs(message));
    }
}
