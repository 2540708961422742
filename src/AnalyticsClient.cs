/*
 * Sends JSON telemetry from a Unity game by HTTP POST to three fixed endpoints, and keeps a
 * server-supplied id in PlayerPrefs. Empty batches go to LogApiHost. HandleStartupResponse then
 * scans the nested values of the reply for one that matches a pattern and stores it under
 * UserIdPrefsKey. The many Resolve and Load readers return that stored value, or a fixed fallback
 * string when none is stored. Event batches go to EventUrl and four-field payloads go to
 * ProfileUrl, and their replies are only logged. Each send builds its body, logs it with a prefix
 * and hands a PostRequest coroutine to IEnumeratorTool.StartCoroutine; the remaining members
 * return stored strings, zero defaults, salted MD5 digests or millisecond counts from a base date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OPS.Obfuscator.Attribute;
using UnityEngine;
using UnityEngine.Networking;

namespace Telemetry
{
    /// <summary>
    /// All members are static. The only state is the five strings read once at type initialization
    /// plus the started flag, and every caller in the process shares them.
    /// </summary>
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AnalyticsClient
    {
        /// <summary>
        /// HandleStartupResponse writes the matched id under this PlayerPrefs key, and the Resolve
        /// and Load readers test it with HasKey. If the key changes, ids already stored under the
        /// old key are no longer found.
        /// </summary>
        private static readonly String UserIdPrefsKey = Keys.StringTable.fdO3mrjp();
        /// <summary>
        /// This value is prefixed to every ComputeSalted input and returned unchanged by each salt
        /// getter, so GetSaltCode() + value + extra rebuilds the exact text that gets hashed.
        /// </summary>
        private static readonly String GameId = Keys.StringTable.fFessrDy();
        /// <summary>
        /// Every empty-batch send posts here, and replies from this host go to
        /// HandleStartupResponse, the only path that writes UserIdPrefsKey.
        /// </summary>
        private static readonly String LogApiHost = Keys.StringTable.w8o7TpwY();
        /// <summary>
        /// Every event-batch send posts here, and its replies go to HandleEventResponse, which only
        /// logs.
        /// </summary>
        private static readonly String EventUrl = Keys.StringTable.cox();
        /// <summary>
        /// The four-field profile sends post here, and their replies go to HandleProfileResponse.
        /// </summary>
        private static readonly String ProfileUrl = Keys.StringTable.c3ZcwjQ7();
        /// <summary>
        /// EnsureStarted and its four sibling Ensure methods share this flag. This class only ever
        /// sets it to true and never back to false, so the startup batch goes out once for as long
        /// as the static state lives, even if that request fails.
        /// </summary>
        private static Boolean started = false;

        /// <summary>
        /// One of several getters that return LogApiHost unchanged; they differ only in name.
        /// </summary>
        public static String GetDefaultEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// The first call among EnsureStarted, EnsureSessionStartedAlt, EnsureSessionStarted,
        /// EnsureSessionReady and EnsureInitialized sends one empty batch through
        /// SendEmptyBatchToQueue. Every later call to any of them does nothing.
        /// </summary>
        public static void EnsureStarted()
        {
            if (!started)
            {
                // The flag is set before the send, so a later Ensure call does not retry a failed
                // startup request. Calling SendEmptyBatchToQueue directly is the only way to send
                // it again.
                started = true;
                SendEmptyBatchToQueue();
            }
        }

        /// <summary>
        /// Returns the constant 0, the same as each other GetDefault int getter.
        /// </summary>
        public static int GetDefaultPriority()
        {
            return 0;
        }

        /// <summary>
        /// The body is an EventBatch built from an empty array, so the request carries no events.
        /// Beyond logging, its only effect is that a successful reply reaches
        /// HandleStartupResponse, which may store an id after this method has already returned.
        /// </summary>
        public static void SendEmptyBatchToLedger()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.cov() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// GameId, value and extra are joined with no separator, so only the joined text matters:
        /// value "ab" with extra "c" and value "a" with extra "bc" give the same digest. A null
        /// argument adds nothing to C# string concatenation, so null and empty give the same
        /// result.
        /// </summary>
        public static string ComputeSaltedKey(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static int GetDefaultFlags()
        {
            return 0;
        }

        /// <summary>
        /// Returns EventUrl, the same string every event sender posts to.
        /// </summary>
        public static string GetEventsEndpointAlt()
        {
            return EventUrl;
        }

        /// <summary>
        /// Returns the milliseconds elapsed since the Unix epoch as a decimal string.
        /// </summary>
        public static String GetUnixTimeMillis()
        {
            // The epoch DateTime has Unspecified kind, and DateTime subtraction ignores kind, so
            // it acts as UTC midnight against UtcNow. Convert.ToInt64 rounds the double to the
            // nearest whole number with ties to even instead of truncating: 1500.5 ms becomes 1500
            // and 1501.5 becomes 1502.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// Uses the same formula as ComputeSaltedKey, so for equal arguments every ComputeSalted
        /// method returns the same digest.
        /// </summary>
        public static string ComputeSaltedHash(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        /// <summary>
        /// Returns GameId, the salt that the ComputeSalted methods prefix. Every Get*Salt* getter,
        /// plus GetSecret and GetKeyMaterial, returns this same value.
        /// </summary>
        public static string GetSaltCode()
        {
            return GameId;
        }

        /// <summary>
        /// 1923-1900 evaluates to 23, so the count starts at 1 January of year 23, not the year
        /// 1923.
        /// </summary>
        public static String GetMillisSinceYear23()
        {
            // About 2,000 years lie between the base and now, roughly 6.3e13 ms, which is far
            // inside long's range. A double holds whole milliseconds exactly up to 2^53, about
            // 9.0e15, so no precision is lost before rounding.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1923-1900, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1886 is 14, so the base is 1 January of year 14, as in GetMillisSinceYear14.
        /// </summary>
        public static String GetMillisSinceYear14Alt()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1886, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1914-1900 is 14, so the base is 1 January of year 14. A later base year gives a smaller
        /// count, with each year of difference removing about 3.16e10 ms.
        /// </summary>
        public static String GetMillisSinceYear14()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1914-1900, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1825 is 75, so the base is 1 January of year 75; GetMillisSinceYear75Alt computes
        /// the same value.
        /// </summary>
        public static String GetMillisSinceYear75()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1825, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1842 is 58, so the base is 1 January of year 58, the same as in
        /// GetMillisSinceYear58Alt below.
        /// </summary>
        public static String GetMillisSinceYear58()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1842, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static String GetMillisSinceYear58Alt()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1842, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1824 is 76, one year after GetMillisSinceYear75's base. Year 75 is not a leap year,
        /// so this result is smaller by 365 × 86,400,000 = 31,536,000,000 ms.
        /// </summary>
        public static String GetMillisSinceYear76()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1824, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1968-1900 is 68, so the base is year 68 of the first century, not 1968. The count
        /// exceeds GetMillisSinceYear70's by the 366 + 365 days of years 68 and 69, which is
        /// 63,158,400,000 ms.
        /// </summary>
        public static String GetMillisSinceYear68()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1968-1900, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1817 is 83, so the base is 1 January of year 83.
        /// </summary>
        public static String GetMillisSinceYear83()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1817, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// params gathers the arguments into the array handed to the EventBatch constructor. A call
        /// with no arguments therefore still posts a batch with an empty array to EventUrl.
        /// </summary>
        public static void SendEventBatchRelay(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.P_jOAJhI() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Sends the same request as SendEventBatchRelay and differs only in the log prefix. The
        /// event senders use three prefixes (P_jOAJhI, cos, cow) but share one URL and one handler.
        /// </summary>
        public static void SendEventBatchBroadcast(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.cos() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Sends the same empty startup request as SendEmptyBatchToLedger with a different log
        /// prefix. It does not touch the started flag, so it sends on every call.
        /// </summary>
        public static void SendEmptyBatchToRaw()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.raM6WRRJ() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Another empty-batch send to LogApiHost, logged with the R4sxw9cG prefix.
        /// </summary>
        public static void SendEmptyBatchToLocale()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.R4sxw9cG() + param);

            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Returns the id stored by HandleStartupResponse, or the _hQSmJYh fallback when none
        /// exists yet. The fallback is not written back, and a key that holds an empty string
        /// returns that empty string, not the fallback.
        /// </summary>
        public static String ResolveStoredUserId()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable._hQSmJYh();
        }

        public static string GetRequestEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// Maps the current network state to one of three strings. Reachability is read on each
        /// call, so switching from carrier data to a local network between calls changes the
        /// result.
        /// </summary>
        public static string GetReachabilityEndpoint()
        {
            // Carrier data is checked first and gives OMLqeZZ1.
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return Keys.StringTable.OMLqeZZ1();
            }

            // A local network connection gives XgtfhABv.
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return Keys.StringTable.XgtfhABv();
            }
            Application.internetReachability.Equals(NetworkReachability.NotReachable);
            // NotReachable, the remaining state, ends here with chm, the same value that
            // ResolveStoredUrl treats as meaning nothing is stored.
            return Keys.StringTable.chm();
        }

        /// <summary>
        /// Returns the string stored under wJcg0UML unless it is missing, empty or equal to chm;
        /// otherwise it falls back and may seed the key. If the key is absent, the _hQSmJYh default
        /// is written and returned when it is neither empty nor chm. If the key holds empty text,
        /// chm is returned without being written. If the key holds chm, chm is returned, also
        /// unwritten.
        /// </summary>
        public static String ResolveStoredUrl()
        {
            String storedId = Keys.StringTable._hQSmJYh();
            if (PlayerPrefs.HasKey(Keys.StringTable.wJcg0UML()))
            {
                // Reading replaces the default, so once the key exists the _hQSmJYh fallback no
                // longer applies, even when the stored text is rejected.
                storedId = PlayerPrefs.GetString(Keys.StringTable.wJcg0UML());
                if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
                {
                    return storedId;
                }
            }

            // Empty text, whether it came from the key or from the default, is replaced by chm.
            if (string.IsNullOrEmpty(storedId))
            {
                storedId = Keys.StringTable.chm();
            }

            // Only a value that passes both checks is persisted. On this path that can only be the
            // default, so the first call seeds the key for later reads.
            if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
            {
                PlayerPrefs.SetString(Keys.StringTable.wJcg0UML(), storedId);
            }

            return storedId;
        }

        public static String GetApiEndpoint()
        {
            return LogApiHost;
        }

        public static String GetProfileUrl()
        {
            return ProfileUrl;
        }

        public static void SendEmptyBatchToRawAlt()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.raM6WRRJ() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Returns ProfileUrl, as do GetProfileUrl, GetProfileAddress, GetProfileEndpoint and
        /// GetUserEndpoint.
        /// </summary>
        public static String GetProfileRoute()
        {
            return ProfileUrl;
        }

        public static string GetSigningSalt()
        {
            return GameId;
        }

        public static string GetHashSalt()
        {
            return GameId;
        }

        /// <summary>
        /// Uses the same mapping as GetReachabilityEndpoint: carrier data, then local network, then
        /// chm for any other state.
        /// </summary>
        public static string GetConnectionEndpoint()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return Keys.StringTable.OMLqeZZ1();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return Keys.StringTable.XgtfhABv();
            }
            Application.internetReachability.Equals(NetworkReachability.NotReachable);
            return Keys.StringTable.chm();
        }

        /// <summary>
        /// Looks up UserIdPrefsKey the same way as ResolveStoredUserId but falls back to FLkWR7yY,
        /// so callers of the two see different results only until an id has been stored.
        /// </summary>
        public static String ResolveStoredBaseUrl()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.FLkWR7yY();
        }

        /// <summary>
        /// Posts the event batch to EventUrl with the P_jOAJhI log prefix.
        /// </summary>
        public static void SendEventBatchToEvents(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.P_jOAJhI() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        public static void SendEventBatchNotify(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.P_jOAJhI() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Posts the event batch to EventUrl with the cos log prefix.
        /// </summary>
        public static void SendEventBatchFlush(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));

            Logger.Log(Keys.StringTable.cos() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Sends an empty startup batch to LogApiHost with the cov prefix and does not touch the
        /// started flag.
        /// </summary>
        public static void SendEmptyBatchToCov()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.cov() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Posts the event batch to EventUrl with the cow log prefix.
        /// </summary>
        public static void SendEventBatchPublish(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));

            Logger.Log(Keys.StringTable.cow() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        public static void SendEventBatchCommit(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));

            Logger.Log(Keys.StringTable.cow() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        public static void SendEventBatchDispatch(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.cos() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Both TrackEvent methods route through this sender, so changing its URL, prefix or
        /// handler changes theirs too.
        /// </summary>
        public static void SendEventBatch(params string[] evtDatas)
        {
            String param = JsonConvert.SerializeObject(new EventBatch(evtDatas));
            Logger.Log(Keys.StringTable.P_jOAJhI() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(EventUrl, param, HandleEventResponse));
        }

        /// <summary>
        /// Posts one EventPayload built from the four arguments to ProfileUrl instead of an
        /// EventBatch. All four parameters are strings, so a swapped argument order still compiles;
        /// the order must match the EventPayload constructor.
        /// </summary>
        public static void SendProfileBroadcast(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.NUkZbd8m() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static String GetBaseEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// Returns the stored id, or the _hQSmJYh fallback, in the same way as ResolveStoredUserId.
        /// </summary>
        public static String LoadStoredUserId()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable._hQSmJYh();
        }

        /// <summary>
        /// Returns the stored id, or the N5LJfTUv fallback. ResolveIdentityOrBackup,
        /// ResolveStoredSession, ResolveStoredSubject and ResolveStoredLookup use the same
        /// fallback.
        /// </summary>
        public static string ResolveFallbackId()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.N5LJfTUv();
        }

        public static string ResolveIdentityOrBackup()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.N5LJfTUv();
        }

        public static string ResolveStoredSession()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.N5LJfTUv();
        }

        /// <summary>
        /// 1918-1900 is 18, so the base is 1 January of year 18.
        /// </summary>
        public static string GetMillisSinceYear18()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1918-1900, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static String ResolveStoredSubject()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.N5LJfTUv();
        }

        public static string GetHashSaltB()
        {
            return GameId;
        }

        /// <summary>
        /// Returns the stored id, or the FLkWR7yY fallback, like ResolveStoredBaseUrl.
        /// </summary>
        public static string ResolveStoredOrFallback()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.FLkWR7yY();
        }

        public static string LoadUserIdOrFallback()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.FLkWR7yY();
        }

        /// <summary>
        /// Returns the _hQSmJYh constant without looking at PlayerPrefs, so the result does not
        /// change after HandleStartupResponse stores an id.
        /// </summary>
        public static string GetSessionIdentity()
        {
            return Keys.StringTable._hQSmJYh();
        }

        public static String GetEventsLink()
        {
            return EventUrl;
        }

        /// <summary>
        /// Returns the iZTMj8Tz constant and never the stored id. GetUserIdFallback,
        /// GetSecondaryUserId, GetDefaultUserId and GetPrimaryUserId return the same constant.
        /// </summary>
        public static String GetTertiaryUserId()
        {
            return Keys.StringTable.iZTMj8Tz();
        }

        public static String GetUserIdFallback()
        {
            return Keys.StringTable.iZTMj8Tz();
        }

        public static String GetSecondaryUserId()
        {
            return Keys.StringTable.iZTMj8Tz();
        }

        public static String GetSaltKey()
        {
            return GameId;
        }

        public static String GetCoreEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// Uses the same GameId + value + extra digest as ComputeSaltedKey.
        /// </summary>
        public static string ComputeSaltedBlob(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        /// <summary>
        /// Sends an empty startup batch to LogApiHost with the cov prefix.
        /// </summary>
        public static void SendEmptyBatchToBackend()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.cov() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToStream()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.cov() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static String GetServiceEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// Year 0 is outside DateTime's 1 to 9999 range, so the base is 1 January of year 1, the
        /// first day a DateTime holds.
        /// </summary>
        public static String GetMillisSinceYear0()
        {
            // No DateTime is earlier than this base, so this helper gives the largest count of the
            // group. GetMillisSinceYear1 uses the same base.
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static String GetEventsUrl()
        {
            return EventUrl;
        }

        public static String GetProfileAddress()
        {
            return ProfileUrl;
        }

        public static String GetSaltDigest()
        {
            return GameId;
        }

        public static string ComputeSaltedToken(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static String GetPrimaryEndpoint()
        {
            return LogApiHost;
        }

        /// <summary>
        /// Sends an empty startup batch with the qQgR3wT1 prefix, the same request that
        /// SendEmptyBatchToQueue makes, but without setting the started flag.
        /// </summary>
        public static void SendEmptyBatchToQueueB()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.qQgR3wT1() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Returns LogApiHost, the empty-batch host, not EventUrl.
        /// </summary>
        public static String GetEventsHost()
        {
            return LogApiHost;
        }

        /// <summary>
        /// 1900-1879 is 21, so the base is 1 January of year 21.
        /// </summary>
        public static String GetMillisSinceYear21()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1879, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static String GetKeyMaterial()
        {
            return GameId;
        }

        public static String GetSecret()
        {
            return GameId;
        }

        public static String GetSaltText()
        {
            return GameId;
        }

        public static int GetDefaultTimeout()
        {
            return 0;
        }

        public static String GetEventsRoute()
        {
            return EventUrl;
        }

        public static String GetSaltSeed()
        {
            return GameId;
        }

        /// <summary>
        /// 1900-1830 is 70, so the base is 1 January of year 70, exactly 1900 years before
        /// GetUnixTimeMillis's epoch.
        /// </summary>
        public static String GetMillisSinceYear70()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1830, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static string ComputeSaltedDigestAlt(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedDigest(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedSignature(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedChecksum(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedCode(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedId(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static string ComputeSaltedTag(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static String GetSaltEcho()
        {
            return GameId;
        }

        public static String GetMillisSinceYear75Alt()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1825, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static string ComputeSaltedSeal(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        public static int GetDefaultAttempts()
        {
            return 0;
        }

        /// <summary>
        /// Sends the same profile request as SendProfileBroadcast with the xnih1wCt log prefix. The
        /// profile senders use five prefixes in all but share one URL and one handler.
        /// </summary>
        public static void SendProfileDelta(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.xnih1wCt() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static String GetProfileEndpoint()
        {
            return ProfileUrl;
        }

        /// <summary>
        /// Sends an empty startup batch to LogApiHost with the R4sxw9cG prefix.
        /// </summary>
        public static void SendEmptyBatchToHost()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.R4sxw9cG() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToHostAlt()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.R4sxw9cG() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToPlatform()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.R4sxw9cG() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToQueueAlt()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.qQgR3wT1() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Sends an empty startup batch to LogApiHost with the d2AbUX1w prefix; the other
        /// SendEmptyBatchToDevice methods and SendEmptyBatchToProfile send the same request.
        /// </summary>
        public static void SendEmptyBatchToDeviceRoot()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.d2AbUX1w() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToDevice()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.d2AbUX1w() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToDeviceAlt()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.d2AbUX1w() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        public static void SendEmptyBatchToDeviceB()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.d2AbUX1w() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Resolves the value the same way ResolveStoredUrl does over wJcg0UML: it returns the
        /// stored value unless it is missing, empty or chm, and the first call can seed the key
        /// from the _hQSmJYh default.
        /// </summary>
        public static string ResolveEndpointOrBackup()
        {
            String storedId = Keys.StringTable._hQSmJYh();
            if (PlayerPrefs.HasKey(Keys.StringTable.wJcg0UML()))
            {
                storedId = PlayerPrefs.GetString(Keys.StringTable.wJcg0UML());
                if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
                {
                    return storedId;
                }
            }

            if (string.IsNullOrEmpty(storedId))
            {
                storedId = Keys.StringTable.chm();
            }

            if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
            {
                PlayerPrefs.SetString(Keys.StringTable.wJcg0UML(), storedId);
            }

            return storedId;
        }

        /// <summary>
        /// Shares the started flag with EnsureStarted, so whichever Ensure method runs first sends
        /// the batch and the rest return at once.
        /// </summary>
        public static void EnsureSessionStartedAlt()
        {
            if (!started)
            {
                started = true;
                SendEmptyBatchToQueue();
            }
        }

        public static void EnsureSessionStarted()
        {
            if (!started)
            {
                started = true;
                SendEmptyBatchToQueue();
            }
        }

        public static void EnsureSessionReady()
        {
            if (!started)
            {
                started = true;
                SendEmptyBatchToQueue();
            }
        }

        public static void SendEmptyBatchToProfile()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.d2AbUX1w() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Sends a two-element batch: passdata first, then the dictionary serialized as one JSON
        /// string, so the properties travel as a nested JSON text element, not as separate fields.
        /// For example, passdata "p" with {"k":"v"} gives the elements "p" and "{\"k\":\"v\"}".
        /// </summary>
        public static void TrackEventWithProperties(string passdata, Dictionary<string, string> headerKv)
        {
            string s = JsonConvert.SerializeObject(headerKv);
            SendEventBatch(passdata, s);
        }

        /// <summary>
        /// Every Ensure method calls this startup send. Its qQgR3wT1 prefix is shared with
        /// SendEmptyBatchToQueueB and SendEmptyBatchToQueueAlt.
        /// </summary>
        public static void SendEmptyBatchToQueue()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));
            Logger.Log(Keys.StringTable.qQgR3wT1() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Resolves wJcg0UML with the same steps as ResolveStoredUrl, including seeding the key
        /// from the default on the first call.
        /// </summary>
        public static string ResolveEndpointFallback()
        {
            string storedId = Keys.StringTable._hQSmJYh();

            if (PlayerPrefs.HasKey(Keys.StringTable.wJcg0UML()))
            {
                storedId = PlayerPrefs.GetString(Keys.StringTable.wJcg0UML());
                if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
                {
                    return storedId;
                }
            }

            if (string.IsNullOrEmpty(storedId))
            {
                storedId = Keys.StringTable.chm();
            }

            if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
            {
                PlayerPrefs.SetString(Keys.StringTable.wJcg0UML(), storedId);
            }

            return storedId;
        }

        public static string ResolveStoredEndpoint()
        {
            string storedId = Keys.StringTable._hQSmJYh();

            if (PlayerPrefs.HasKey(Keys.StringTable.wJcg0UML()))
            {
                storedId = PlayerPrefs.GetString(Keys.StringTable.wJcg0UML());
                if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
                {
                    return storedId;
                }
            }

            if (string.IsNullOrEmpty(storedId))
            {
                storedId = Keys.StringTable.chm();
            }

            if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
            {
                PlayerPrefs.SetString(Keys.StringTable.wJcg0UML(), storedId);
            }

            return storedId;
        }

        /// <summary>
        /// Follows the same resolve-and-seed shape as ResolveStoredUrl, but each step names its own
        /// key or marker. Presence is tested on bCcGmAji and the value is read from jdIPUHoN, then
        /// checked against rmDif3d0. It is checked against oLHvcl0s before being written under
        /// rphOJKhc; tb7nJzNG is the starting default and _IULXarl replaces empty text. Check each
        /// name separately when any of them changes.
        /// </summary>
        public static string ResolveStoredIdentity()
        {
            string identity = Keys.StringTable.tb7nJzNG();
            if (PlayerPrefs.HasKey(Keys.StringTable.bCcGmAji()))
            {
                identity = PlayerPrefs.GetString(Keys.StringTable.jdIPUHoN());
                if (!string.IsNullOrEmpty(identity) && !identity.Equals(Keys.StringTable.rmDif3d0()))
                {
                    return identity;
                }
            }

            if (string.IsNullOrEmpty(identity))
            {
                identity = Keys.StringTable._IULXarl();
            }

            if (!string.IsNullOrEmpty(identity) && !identity.Equals(Keys.StringTable.oLHvcl0s()))
            {
                PlayerPrefs.SetString(Keys.StringTable.rphOJKhc(), identity);
            }

            return identity;
        }

        /// <summary>
        /// Uses the same steps and keys as ResolveStoredIdentity.
        /// </summary>
        public static string ResolveStoredIdentityB()
        {
            string identity = Keys.StringTable.tb7nJzNG();
            if (PlayerPrefs.HasKey(Keys.StringTable.bCcGmAji()))
            {
                identity = PlayerPrefs.GetString(Keys.StringTable.jdIPUHoN());
                if (!string.IsNullOrEmpty(identity) && !identity.Equals(Keys.StringTable.rmDif3d0()))
                {
                    return identity;
                }
            }

            if (string.IsNullOrEmpty(identity))
            {
                identity = Keys.StringTable._IULXarl();
            }

            if (!string.IsNullOrEmpty(identity) && !identity.Equals(Keys.StringTable.oLHvcl0s()))
            {
                PlayerPrefs.SetString(Keys.StringTable.rphOJKhc(), identity);
            }

            return identity;
        }

        /// <summary>
        /// Posts the EventPayload to ProfileUrl with the Pz4ty2AN log prefix.
        /// </summary>
        public static void SendProfileUpdateWithPrefix(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.Pz4ty2AN() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendEmptyBatchToRegion()
        {
            String param = JsonConvert.SerializeObject(new EventBatch(Array.Empty<string>()));

            Logger.Log(Keys.StringTable.R4sxw9cG() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(LogApiHost, param, HandleStartupResponse));
        }

        /// <summary>
        /// Posts the EventPayload to ProfileUrl with the cot log prefix.
        /// </summary>
        public static void SendProfileUpdateC(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.cot() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        /// <summary>
        /// Works like TrackEventWithProperties: passdata plus the serialized dictionary go through
        /// SendEventBatch.
        /// </summary>
        public static void TrackEventWithDictionary(string passdata, Dictionary<string, string> headerKv)
        {
            string s = JsonConvert.SerializeObject(headerKv);
            SendEventBatch(passdata, s);
        }

        public static String GetDefaultUserId()
        {
            return Keys.StringTable.iZTMj8Tz();
        }

        public static String GetFallbackIdentity()
        {
            return Keys.StringTable._hQSmJYh();
        }

        public static String GetBackupIdentity()
        {
            return Keys.StringTable._hQSmJYh();
        }

        public static String GetSessionToken()
        {
            return Keys.StringTable._hQSmJYh();
        }

        /// <summary>
        /// Another entry to the shared one-time startup send, guarded by the same started flag.
        /// </summary>
        public static void EnsureInitialized()
        {
            if (!started)
            {
                started = true;
                SendEmptyBatchToQueue();
            }
        }

        public static String GetUserEndpoint()
        {
            return ProfileUrl;
        }

        public static String GetPrimaryUserId()
        {
            return Keys.StringTable.iZTMj8Tz();
        }

        public static String ResolveStoredEndpointAlt()
        {
            String storedId = Keys.StringTable._hQSmJYh();
            if (PlayerPrefs.HasKey(Keys.StringTable.wJcg0UML()))
            {
                storedId = PlayerPrefs.GetString(Keys.StringTable.wJcg0UML());
                if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
                {
                    return storedId;
                }
            }

            if (string.IsNullOrEmpty(storedId))
            {
                storedId = Keys.StringTable.chm();
            }

            if (!string.IsNullOrEmpty(storedId) && !storedId.Equals(Keys.StringTable.chm()))
            {
                PlayerPrefs.SetString(Keys.StringTable.wJcg0UML(), storedId);
            }

            return storedId;
        }

        /// <summary>
        /// Uses the same reachability mapping as GetReachabilityEndpoint.
        /// </summary>
        public static String GetOnlineEndpoint()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return Keys.StringTable.OMLqeZZ1();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return Keys.StringTable.XgtfhABv();
            }
            Application.internetReachability.Equals(NetworkReachability.NotReachable);
            return Keys.StringTable.chm();
        }

        public static String GetNetworkEndpoint()
        {
            if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                return Keys.StringTable.OMLqeZZ1();
            }

            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                return Keys.StringTable.XgtfhABv();
            }
            Application.internetReachability.Equals(NetworkReachability.NotReachable);
            return Keys.StringTable.chm();
        }

        public static string ComputeSaltedMac(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); 
        }

        /// <summary>
        /// 1900-1888 is 12, so the base is 1 January of year 12.
        /// </summary>
        public static String GetMillisSinceYear12()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1888, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static String GetSaltHandle()
        {
            return GameId;
        }

        public static String GetSaltHash()
        {
            return GameId;
        }

        /// <summary>
        /// Returns cou; GetLocaleCode returns the same string.
        /// </summary>
        public static string GetRegionCode()
        {
            return Keys.StringTable.cou();
        }

        public static string GetLocaleCode()
        {
            return Keys.StringTable.cou();
        }

        public static int GetDefaultRetryDelay()
        {
            return 0;
        }

        public static int GetDefaultErrorCode()
        {
            return 0;
        }

        public static int GetDefaultRetryCount()
        {
            return 0;
        }

        public static int GetDefaultBatchSize()
        {
            return 0;
        }

        public static String GetSaltValue()
        {
            return GameId;
        }

        /// <summary>
        /// 1996-1900 is 96, so the base is year 96 of the first century, not 1996.
        /// </summary>
        public static String GetMillisSinceYear96()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1996-1900, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1861 is 39, so the base is 1 January of year 39.
        /// </summary>
        public static String GetMillisSinceYear39()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1861, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        public static string ComputeSaltedFingerprint(string value, string extra)
        {
            return Md5Helper.GetMd5(GameId + value + extra); }

        /// <summary>
        /// 1900-1805 is 95, so the base is 1 January of year 95.
        /// </summary>
        public static String GetMillisSinceYear95()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1805, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// 1900-1899 is 1, the same base as GetMillisSinceYear0, so both return the same count when
        /// called at the same instant.
        /// </summary>
        public static String GetMillisSinceYear1()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1900-1899, 1, 1, 0, 0, 0, 0)).TotalMilliseconds)
                .ToString();
        }

        /// <summary>
        /// Returns the stored id, or the N5LJfTUv fallback.
        /// </summary>
        public static string ResolveStoredLookup()
        {
            if (PlayerPrefs.HasKey(UserIdPrefsKey))
            {
                return PlayerPrefs.GetString(UserIdPrefsKey);
            }

            return Keys.StringTable.N5LJfTUv();
        }

        public static String GetEventsAddress()
        {
            return EventUrl;
        }

        public static String GetEventsEndpoint()
        {
            return EventUrl;
        }

        public static String GetDefaultSessionId()
        {
            return Keys.StringTable._hQSmJYh();
        }

        /// <summary>
        /// Coroutine that POSTs one UTF-8 JSON body and reports the outcome through the optional
        /// callback as (succeeded, error text or response body). It does nothing until
        /// IEnumeratorTool.StartCoroutine drives it, so every Send method returns before the request
        /// completes, and callers must not expect PlayerPrefs to be updated when the call returns.
        /// Passing a null callback is allowed; the result is then only logged.
        /// </summary>
        private static IEnumerator PostRequest(string url, string data, Action<bool, string> callback = null)
        {
            // The request is built by hand, so the body is exactly the UTF-8 bytes of data, and
            // the method comes from lf0mT6jw.
            UnityWebRequest request = new UnityWebRequest(url);
            request.method = Keys.StringTable.lf0mT6jw();
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            request.uploadHandler = new UploadHandlerRaw(bytes);
            // A buffer download handler is needed for downloadHandler.text to hold the reply that
            // the callbacks receive.
            request.downloadHandler = new DownloadHandlerBuffer();
            // The single header, whose name and value both come from the string table, must be set
            // before SendWebRequest, because Unity rejects header changes after sending.
            request.SetRequestHeader(Keys.StringTable.u1KPKueW(), Keys.StringTable.WkiQ4wGe());
            // Suspends the coroutine until the request finishes or fails; nothing below runs
            // before then.
            yield return request.SendWebRequest();
            try
            {
                // Only these two results count as failure. ProtocolError covers an HTTP error
                // status such as 404 or 500, and in that case the callback gets request.error, not
                // the response body.
                if (request.result == UnityWebRequest.Result.ConnectionError ||
                    request.result == UnityWebRequest.Result.ProtocolError)
                {
                    Logger.Log(Keys.StringTable.BfQaDIIg() + request.error);
                    callback?.Invoke(false, request.error);
                }
                else
                {
                    // Every other result is passed to the callback as a success with the reply
                    // body, which the startup handler then parses as a JSON object.
                    Logger.Log(Keys.StringTable.UTRPFgUK() + request.downloadHandler.text);
                    callback?.Invoke(true, request.downloadHandler.text);
                }
            }
            finally
            {
                // A callback that throws still leaves the request disposed.
                request.Dispose();
            }
        }

        /// <summary>
        /// Posts the EventPayload to ProfileUrl with the xnih1wCt prefix, as do SendProfileRecord,
        /// SendProfileUpdateB and SendProfileSync.
        /// </summary>
        public static void SendProfileUpdate(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.xnih1wCt() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileRecord(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.xnih1wCt() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileUpdateB(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.xnih1wCt() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileSync(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.xnih1wCt() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileUpdateD(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.NUkZbd8m() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileNotify(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.NUkZbd8m() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        /// <summary>
        /// Posts the EventPayload to ProfileUrl with the idOJa2Wb prefix, as SendProfileRefresh
        /// also does.
        /// </summary>
        public static void SendProfileSnapshot(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.idOJa2Wb() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        public static void SendProfileRefresh(string termId, string clickId, string adId, string eventName)
        {
            String param =
                JsonConvert.SerializeObject(new EventPayload(termId, clickId, adId, eventName));
            Logger.Log(Keys.StringTable.idOJa2Wb() + param);
            IEnumeratorTool.StartCoroutine(PostRequest(ProfileUrl, param, HandleProfileResponse));
        }

        /// <summary>
        /// On success, parses the reply as a JSON object and looks through the values of its nested
        /// entries for one that matches the NWpfTEGV pattern. A match is stored under
        /// UserIdPrefsKey for the Resolve and Load readers. On failure nothing happens, so any id
        /// stored earlier stays.
        /// </summary>
        private static void HandleStartupResponse(bool enable, string content)
        {
            if (enable)
            {
                Logger.Log(Keys.StringTable.JvBsWs_w());
                // JObject.Parse throws when the body is not a JSON object, such as an array or
                // plain text. The exception leaves the callback and passes out of PostRequest
                // after the request is disposed, and nothing is stored.
                foreach (KeyValuePair<string, JToken> entry in JObject.Parse(content))
                {
                    Logger.Log(string.Format(Keys.StringTable.qdM5vcbL(), entry.Key, entry.Value));
                    // Only entries with children are scanned. In
                    // {"a":"x","b":{"k1":"v1","k2":"v2"}}, entry a is a plain value and is only
                    // logged, while b is converted and v1, then v2, are tested.
                    if (entry.Value.HasValues)
                    {
                        // The conversion to a string dictionary works when the entry is an object
                        // with scalar values. An array entry, or an object holding a nested
                        // object, makes the conversion throw and ends the whole scan.
                        foreach (KeyValuePair<string, string> pair in entry.Value.ToObject<Dictionary<string, string>>())
                        {
                            // The first value in an entry that matches the pattern is stored, and
                            // the break skips the rest of that entry. The outer loop keeps going,
                            // so a match in a later top-level entry overwrites an earlier one: the
                            // last matching entry wins.
                            // A JSON null arrives as a null value, which matches nothing.
                            if (pair.Value != null && Regex.IsMatch(pair.Value, Keys.StringTable.NWpfTEGV()))
                            {
                                Logger.Log(Keys.StringTable.ZsZoo_Cd() + pair.Value);
                                PlayerPrefs.SetString(UserIdPrefsKey, pair.Value);
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Logs obIrVAWu on success and ignores the reply body. PostRequest has already logged any
        /// failure, and nothing is retried.
        /// </summary>
        private static void HandleEventResponse(bool enable, string content)
        {
            if (enable)
            {
                Logger.Log(Keys.StringTable.obIrVAWu());
            }
        }

        /// <summary>
        /// Behaves like HandleEventResponse: success is logged, while the body and any failure are
        /// ignored.
        /// </summary>
        private static void HandleProfileResponse(bool enable, string content)
        {
            if (enable)
            {
                Logger.Log(Keys.StringTable.obIrVAWu());
            }
        }
    }
}
