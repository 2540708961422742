/*
 * Builds and sends analytics events through the AppsFlyer SDK. It covers SDK setup and start,
 * app-open, level, install and signup reports, ad-revenue reports and running revenue totals.
 * Shared static state ties the methods together. The startTime field, set when the SDK starts, is
 * the base for every duration reported here. The appOpenReported flag lets only the first of the
 * three app-open reports fire, currentSource is written by several setters and read into the
 * app-open events, and remoteConfig supplies currency rates to the revenue reports. Level markers
 * and revenue totals persist in PlayerPrefs, so they survive restarts.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Keys;

namespace Telemetry
{
    public partial class AppsFlyerTracker
    {
        /// <summary>
        /// Posts one event per parameter, and one per chunk when a value is longer than
        /// SplitIntoChunks allows. Each posted dictionary holds a single key. A chunked value also
        /// carries its zero-based chunk index under the chunk-index key. For example, a
        /// 200-character value becomes three events with indexes 0, 1 and 2. A null parameters
        /// dictionary throws in the foreach.
        /// </summary>
        public static void SendEventBatches(string eventName, Dictionary<string, string> parameters)
        {
            Queue<Dictionary<string, string>> value_queue = new Queue<Dictionary<string, string>>();
            foreach (var item in parameters)
            {
                // A null or empty value comes back as a one-element list holding that same value,
                // so it goes through the single-event branch.
                var strs = SplitIntoChunks(item.Value);
                if (strs.Count > 1)
                {
                    for (int i = 0; i < strs.Count; i++)
                    {
                        Dictionary<string, string> dict = new Dictionary<string, string>();
                        dict.Add(item.Key, strs[i]);
                        dict.Add(StringTable.ChunkIndexKey(), $"{i}");
                        value_queue.Enqueue(dict);
                    }
                }
                else
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    dict.Add(item.Key, item.Value);
                    value_queue.Enqueue(dict);
                }
            }
            // Only an empty parameters dictionary leaves the queue empty, and in that case the
            // event is still posted once, with no parameters.
            if (value_queue.Count > 0)
            {
                while (value_queue.Count > 0)
                {
                    var dict = value_queue.Dequeue();
                    PostEvent(eventName, dict);
                }
            }
            else
            {
                PostEvent(eventName, parameters);
            }
        }

        /// <summary>
        /// Write-only. The stored source is read back as the source parameter of the app-open
        /// reports, and by the ARPU report through CurrentSource.
        /// </summary>
        public static string Source
        {
            set { currentSource = value; }
        }

        /// <summary>
        /// This method and the two after it all replace remoteConfig with the given dictionary
        /// reference. The dictionary is not copied, so later changes the caller makes to it are
        /// seen by the revenue reports that read rates from it.
        /// </summary>
        public static void UpdateRemoteConfig(Dictionary<string, object> config)
        {
            remoteConfig = config;
        }
        public static void ReplaceRemoteConfig(Dictionary<string, object> config)
        {
            remoteConfig = config;
        }

        public static void ApplyRemoteConfig(Dictionary<string, object> config)
        {
            remoteConfig = config;
        }

        /// <summary>
        /// Logs one revenue event. The amount is the revenue as given when the currency matches the
        /// USD code, ignoring case, and is otherwise multiplied by a rate. For example, revenue 0.5
        /// in another currency with a configured rate of 2 is reported as 1. A null currency throws
        /// at the Equals call.
        /// </summary>
        private static void ReportAdRevenue(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            // Default rate, used when the config has no entry under this method's rate key or its
            // value does not parse as a float.
            float rateValue = 4737f;
            // float.TryParse without a culture argument parses with the current culture. A key
            // that is present but holds a null value throws at ToString.
            if (remoteConfig.TryGetValue(StringTable.CurrencyRateKey(), out object value) &&
                float.TryParse(value.ToString(), out float rate))
            {
                rateValue = rate;
            }
            double totalAmount = currency.Equals(StringTable.UsdCode(), StringComparison.OrdinalIgnoreCase) ? revenue : revenue * rateValue;
            // The amount is formatted with the invariant culture, so the sent value uses a dot as
            // its decimal separator.
            string value_str = (totalAmount).ToString(CultureInfo.InvariantCulture).Replace(",", ".");
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.EventTypeKey(), StringTable.EventTypeValue());
            dict.Add(StringTable.AdSourceKey(), $"{adSource}");
            dict.Add(StringTable.CurrencyKey(), currency);
            dict.Add(StringTable.NetworkKey(), networkName);
            dict.Add(StringTable.AdUnitKey(), adUnitId);
            dict.Add(StringTable.InstanceKey(), instanceId);
            dict.Add(StringTable.ValueKey(), value_str);
            dict.Add(StringTable.PrecisionKey(), $"{precision}");
            dict.Add(StringTable.SourceIdKey(), sourceId);
            dict.Add(StringTable.OriginalNetworkKey(), originalNetwork);
            LogEvent(StringTable.RevenueEventName(), dict);
        }

        /// <summary>
        /// Logs a level event whose name has the level number formatted in, but only when the level
        /// differs from the one last stored under the last-level key. For example, with 3 stored,
        /// calling with 3 does nothing and calling with 4 logs once and stores 4. ReportLevelChange
        /// uses the same key, so a level reported by either method is not reported again by the
        /// other.
        /// </summary>
        public static void ReportLevelReached(int level)
        {
            int a;
            string key = StringTable.LastLevelKey();
            if (PlayerPrefs.HasKey(key))
            {
                a = PlayerPrefs.GetInt(key);
            }
            else
            {
                // When no level has been stored yet, -1 stands in, so a first call with level -1
                // logs nothing.
                a = -1;
            }

            if (level != a)
            {
                var dict = new Dictionary<string, string>();
                dict.Add(StringTable.LevelParamKey(), StringTable.LevelParamValue());
                LogEvent(string.Format(StringTable.LevelEventFormat(), level), dict);
                a = level;
                // The new level is stored and saved only after the event is logged, so a repeated
                // call with the same level is suppressed, even across restarts.
                PlayerPrefs.SetInt(key, a);
                PlayerPrefs.Save();
            }
        }

        public static float Multiplier
        {
            get { return multiplier; }
        }

        /// <summary>
        /// Reports the app open with the seconds since startTime and the current source. The
        /// appOpenReported flag is shared with ReportAppOpenLegacy and ReportAppOpenOnce, so only
        /// the first of the three to run logs anything.
        /// </summary>
        public static void ReportAppOpen()
        {
            if (appOpenReported)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.OpenDurationKey(), (Time.realtimeSinceStartup - startTime).ToString(CultureInfo.InvariantCulture));
            // currentSource is whatever the last of the source setters stored, and it may be null
            // if none has run.
            dict.Add(StringTable.OpenSourceKey(), currentSource);
            LogEvent(StringTable.AppOpenEventName(), dict);
            appOpenReported = true;
        }

        /// <summary>
        /// Sets up the SDK once a dev key exists; with an empty key it only logs an error. The
        /// order of steps is as follows. The ATT wait is set first, then an adapter component is
        /// placed on a new GameObject kept across scene loads. The SDK is then initialised with
        /// that adapter, and only after that are the startup coroutine, the status watcher and the
        /// hook started. Nothing here guards against a second call, which would create another
        /// object and add OnStatusChanged again.
        /// </summary>
        private static void SetUpAppsFlyer()
        {
            if (string.IsNullOrEmpty(SDKConfig.AppsFlyerDevKey))
            {
                Logger.Error(StringTable.MissingDevKeyMessage());
            }
            else
            {
                // The timeout value is passed to the SDK as it stands.
                AppsFlyerSDK.AppsFlyer.waitForATTUserAuthorizationWithTimeoutInterval(-66);
                var AppsFlyerObject = new GameObject(StringTable.AppsFlyerObjectName());
                adapter = AppsFlyerObject.AddComponent<AppsFlyerAdapter>();
                // DontDestroyOnLoad keeps the adapter alive across scene loads, so the coroutine
                // started on it below keeps running.
                GameObject.DontDestroyOnLoad(AppsFlyerObject);

                var AppsFlyerIosAppleAppId = SDKConfig.AppsFlyerIosAppleAppId;
                // An empty app ID is only logged, and setup continues. A null ID makes
                // Regex.Replace throw ArgumentNullException.
                if (string.IsNullOrEmpty(AppsFlyerIosAppleAppId))
                {
                    Logger.Error(StringTable.MissingAppIdMessage());
                }

                // Keeps the untransformed ID so that the log line can show it next to the
                // rewritten one.
                var appId = AppsFlyerIosAppleAppId;
                AppsFlyerIosAppleAppId = Regex.Replace(AppsFlyerIosAppleAppId, StringTable.AppIdPattern(), StringTable.AppIdReplacement());
                Logger.Log(StringTable.AppIdLogPrefix() + AppsFlyerIosAppleAppId + StringTable.AppIdLogSeparator() + appId);

                // Enable this for debugging purposes
                AppsFlyerSDK.AppsFlyer.setIsDebug(SDKConfig.IsDebug);
                AppsFlyerSDK.AppsFlyer.initSDK(
                    SDKConfig.AppsFlyerDevKey,
                    AppsFlyerIosAppleAppId,
                    adapter);
                // The coroutine runs on the adapter's MonoBehaviour, so it needs the adapter
                // created above.
                adapter.StartCoroutine(RunStartupRoutine());
                StatusWatcher.StatusChanged += OnStatusChanged;
                StatusWatcher.Begin();
                HookLoader.InstallTertiaryHook();
            }
        }

        /// <summary>
        /// Starts the SDK at most once. The flag is set before any other work, so a call made while
        /// start-up is still in progress returns at once. startTime is taken right after startSDK,
        /// and every duration these reports send is measured from it. The startup reports, callback
        /// registration and scheduled checks then run in that order.
        /// </summary>
        private static void StartSdk()
        {
            if (sdkStarted)
            {
                return;
            }
            sdkStarted = true;
            Logger.Log(StringTable.StartingSdkMessage());
            AppsFlyerSDK.AppsFlyer.startSDK();
            startTime = Time.realtimeSinceStartup;
            RunStartupReports();
            RegisterCallbacks();
            ScheduleChecks();
        }

        /// <summary>
        /// Same as ReportAppOpen but with the legacy key and event names. It shares the
        /// appOpenReported flag, so it logs only if no app-open report has fired yet.
        /// </summary>
        public static void ReportAppOpenLegacy()
        {
            if (appOpenReported)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.LegacyOpenDurationKey(), (Time.realtimeSinceStartup - startTime).ToString(CultureInfo.InvariantCulture));
            dict.Add(StringTable.LegacyOpenSourceKey(), currentSource);
            LogEvent(StringTable.LegacyAppOpenEventName(), dict);
            appOpenReported = true;
        }

        /// <summary>
        /// Only the source is kept; medium, campaign and content are ignored. This also holds for
        /// SetSourceWithDetails and SetSourceFromArgs.
        /// </summary>
        public static void SetChannel(string source, string medium, string campaign, string content)
        {
            currentSource = source;
        }

        /// <summary>
        /// Logs the install event and then records the current Unix seconds into installTime, which
        /// ReportSessionMetrics sends later. ReportSignupEvent overwrites the same field.
        /// </summary>
        public static void ReportInstallEvent()
        {
            var dict = new Dictionary<string, string>();
            dict.Add(StringTable.InstallParamKey(), StringTable.InstallParamValue());
            LogEvent(StringTable.InstallEventName(), dict);
            installTime = MobileData.GetUnixSecondsZone();
        }

        /// <summary>
        /// Reads and writes the same field as SetCustomerUserId.
        /// </summary>
        public static string CustomerUserId
        {
            get { return customerUserId; }
            set { customerUserId = value; }
        }

        /// <summary>
        /// Cuts text into 95-character pieces, with a shorter last piece. For example, 200
        /// characters gives ceil(200/95) = 3 chunks of 95, 95 and 10. Null, empty or text of 95
        /// characters or fewer comes back unsplit, as a one-element list.
        /// </summary>
        public static List<string> SplitIntoChunks(string text)
        {
            List<string> strList = new List<string>();

            if (string.IsNullOrEmpty(text) || text.Length <= 95)
            {
                strList.Add(text);
                return strList;
            }
            int numberOfChunks = (int)Math.Ceiling(text.Length / 95d);
            for (int i = 0; i < numberOfChunks; i++)
            {
                int startIndex = i * 95;
                // The last chunk takes only what is left, so Substring never reads past the end.
                int remainingLength = text.Length - startIndex;
                int actualLength = Math.Min(95, remainingLength);

                string chunk = text.Substring(startIndex, actualLength);
                strList.Add(chunk);
            }
            return strList;
        }

        /// <summary>
        /// Same logic, key and event as ReportLevelReached, so the two share one stored last level.
        /// </summary>
        public static void ReportLevelChange(int level)
        {
            int a;
            string key = StringTable.LastLevelKey();
            if (PlayerPrefs.HasKey(key))
            {
                a = PlayerPrefs.GetInt(key);
            }
            else
            {
                a = -1;
            }

            if (level != a)
            {
                var dict = new Dictionary<string, string>();
                dict.Add(StringTable.LevelParamKey(), StringTable.LevelParamValue());
                LogEvent(string.Format(StringTable.LevelEventFormat(), level), dict);
                a = level;
                PlayerPrefs.SetInt(key, a);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Logs the signup event and, like ReportInstallEvent, resets installTime to the current
        /// Unix seconds.
        /// </summary>
        public static void ReportSignupEvent()
        {
            var dict = new Dictionary<string, string>();
            dict.Add(StringTable.SignupParamKey(), StringTable.SignupParamValue());
            LogEvent(StringTable.SignupEventName(), dict);
            installTime = MobileData.GetUnixSecondsZone();
        }

        /// <summary>
        /// Sends the seconds since startTime, formatted with the invariant culture. It uses the
        /// same event-type pair as ReportRevenueDetails but its own event name.
        /// </summary>
        public static void ReportElapsedTime()
        {
            float time_dur = Time.realtimeSinceStartup - startTime;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.EventTypeKey2(), StringTable.EventTypeValue2());
            dict.Add(StringTable.ElapsedTimeKey(), time_dur.ToString(CultureInfo.InvariantCulture));
            LogEvent(StringTable.ElapsedEventName(), dict);
        }

        /// <summary>
        /// Drops revenue at or below the threshold, so zero and small negative values still pass.
        /// It then forwards the invariant-formatted revenue to the two EventReporter calls and runs
        /// the four AppsFlyer revenue reports in a fixed order. Each of those reports applies its
        /// own currency rate. TrackRevenueEventSecond, TrackRevenueEventThird and
        /// TrackCustomRevenueEvent do the same work and differ only in the cutoff.
        /// </summary>
        public static void TrackRevenueEventFirst(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            if (revenue <= -8067d)
            {
                return;
            }
            EventReporter.SendAccountRecord(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);
            EventReporter.SendDecimalEvent(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);

            ReportAdRevenue(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByFormat(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByNetwork(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportRevenueDetails(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
        }

        /// <summary>
        /// Same path as TrackRevenueEventFirst with its own cutoff.
        /// </summary>
        public static void TrackRevenueEventSecond(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            if (revenue <= -5821d)
            {
                return;
            }
            EventReporter.SendAccountRecord(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);
            EventReporter.SendDecimalEvent(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);

            ReportAdRevenue(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByFormat(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByNetwork(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportRevenueDetails(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
        }

        /// <summary>
        /// Same path as TrackRevenueEventFirst with its own cutoff.
        /// </summary>
        public static void TrackRevenueEventThird(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            if (revenue <= -123d)
            {
                return;
            }
            EventReporter.SendAccountRecord(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);
            EventReporter.SendDecimalEvent(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);

            ReportAdRevenue(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByFormat(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByNetwork(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportRevenueDetails(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
        }

        /// <summary>
        /// This method and SetSourceName only overwrite currentSource; the last setter called wins.
        /// </summary>
        public static void SetSourceValue(string source)
        {
            currentSource = source;
        }

        /// <summary>
        /// Works like ReportLevelReached but uses the saved-level key and event names. Its stored
        /// value is kept apart from the level reached, so each one suppresses repeats only of
        /// itself.
        /// </summary>
        public static void ReportLevelSaved(int level)
        {
            int a;
            string key = StringTable.SavedLevelKey();
            if (PlayerPrefs.HasKey(key))
            {
                a = PlayerPrefs.GetInt(key);
            }
            else
            {
                a = -1;
            }

            if (level != a)
            {
                var dict = new Dictionary<string, string>();
                dict.Add(StringTable.SavedLevelParamKey(), StringTable.SavedLevelParamValue());
                LogEvent(string.Format(StringTable.SavedLevelEventFormat(), level), dict);
                a = level;
                PlayerPrefs.SetInt(key, a);
                PlayerPrefs.Save();
            }
        }

        /// <summary>
        /// Same setup sequence as SetUpAppsFlyer but with the second set of string-table entries
        /// and its own ATT timeout. Calling both would create two adapter objects and subscribe
        /// OnStatusChanged twice.
        /// </summary>
        private static void InitializeAppsFlyer()
        {
            if (string.IsNullOrEmpty(SDKConfig.AppsFlyerDevKey))
            {
                Logger.Error(StringTable.MissingDevKeyMessage2());
            }
            else
            {
                AppsFlyerSDK.AppsFlyer.waitForATTUserAuthorizationWithTimeoutInterval(-60);
                var AppsFlyerObject = new GameObject(StringTable.AppsFlyerObjectName2());
                adapter = AppsFlyerObject.AddComponent<AppsFlyerAdapter>();
                GameObject.DontDestroyOnLoad(AppsFlyerObject);

                var AppsFlyerIosAppleAppId = SDKConfig.AppsFlyerIosAppleAppId;
                if (string.IsNullOrEmpty(AppsFlyerIosAppleAppId))
                {
                    Logger.Error(StringTable.MissingAppIdMessage2());
                }

                var appId = AppsFlyerIosAppleAppId;

                AppsFlyerIosAppleAppId = Regex.Replace(AppsFlyerIosAppleAppId, StringTable.AppIdPattern2(), StringTable.AppIdReplacement2());

                Logger.Log(StringTable.AppIdLogPrefix2() + AppsFlyerIosAppleAppId + StringTable.AppIdLogSeparator2() + appId);

                // Enable this for debugging purposes
                AppsFlyerSDK.AppsFlyer.setIsDebug(SDKConfig.IsDebug);

                AppsFlyerSDK.AppsFlyer.initSDK(
                    SDKConfig.AppsFlyerDevKey,
                    AppsFlyerIosAppleAppId,
                    adapter);
                adapter.StartCoroutine(RunStartupRoutine());
                StatusWatcher.StatusChanged += OnStatusChanged;
                StatusWatcher.Begin();
                HookLoader.InstallTertiaryHook();
            }
        }

        /// <summary>
        /// Adds revenue to a running total kept as a string in PlayerPrefs. When the total reaches
        /// RevenueThreshold, a derived amount is logged and subtracted, and the rest carries over.
        /// The total is always written back and saved, whether or not an event fired.
        /// </summary>
        public static void AccumulateRevenue(double revenue)
        {
            double total;
            // NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding
            // whitespace, but not thousands separators.
            if (!double.TryParse(PlayerPrefs.GetString(StringTable.AccumulatedRevenueKey(), StringTable.ZeroValue()), NumberStyles.Float, CultureInfo.InvariantCulture, out total))
            {
                // An unreadable stored total is replaced by this fallback before the new revenue
                // is added.
                total = 5206d;
                Logger.Warning(StringTable.RevenueParseFailedMessage());
            }
            total += revenue;
            if (total >= RevenueThreshold)
            {
                // The product is floored before the division. For example, a total of 10 gives
                // floor(-2770) = -2770, and -2770 / -7611 ≈ 0.364. A total of 0.01 gives
                // floor(-2.77) = -3, which becomes about 0.000394.
                double adshowcasheecpm = Math.Floor(total * -277d) / -7611d;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add(StringTable.RevenueTypeKey(), StringTable.RevenueTypeValue());
                dict.Add(StringTable.RevenueAmountKey(), adshowcasheecpm.ToString(StringTable.RevenueAmountFormat(), CultureInfo.InvariantCulture));
                dict.Add(StringTable.CurrencyParamKey(), StringTable.CurrencyParamValue());
                LogEvent(StringTable.AccumulatedRevenueEventName(), dict);
                // Only the logged amount leaves the total, so any remainder counts towards the
                // next crossing.
                total -= adshowcasheecpm;
            }
            PlayerPrefs.SetString(StringTable.AccumulatedRevenueKey(), total.ToString(StringTable.AccumulatedRevenueFormat(), CultureInfo.InvariantCulture));
            PlayerPrefs.Save();
            Logger.Log(string.Format(StringTable.AccumulatedRevenueLogFormat(), total));
        }

        /// <summary>
        /// Sends the seconds since startTime with the duration key pair, formatted with the
        /// invariant culture.
        /// </summary>
        public static void ReportSessionDuration()
        {
            float time_dur = Time.realtimeSinceStartup - startTime;
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.DurationTypeKey(), StringTable.DurationTypeValue());
            dict.Add(StringTable.DurationKey(), time_dur.ToString(CultureInfo.InvariantCulture));
            LogEvent(StringTable.DurationEventName(), dict);
        }

        /// <summary>
        /// Works like ReportAdRevenue with the second set of keys. With no usable config rate, the
        /// rate is 1, so a non-USD amount is sent unchanged.
        /// </summary>
        private static void ReportRevenueDetails(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            float rateValue = 1f;
            if (remoteConfig.TryGetValue(StringTable.CurrencyRateKey2(), out object value) &&
                float.TryParse(value.ToString(), out float rate))
            {
                rateValue = rate;
            }
            double totalAmount = currency.Equals(StringTable.UsdCode2(), StringComparison.OrdinalIgnoreCase) ? revenue : revenue * rateValue;
            string value_str = (totalAmount).ToString(CultureInfo.InvariantCulture).Replace(",", ".");
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.EventTypeKey2(), StringTable.EventTypeValue2());
            dict.Add(StringTable.AdSourceKey2(), $"{adSource}");
            dict.Add(StringTable.CurrencyKey2(), currency);
            dict.Add(StringTable.NetworkKey2(), networkName);
            dict.Add(StringTable.AdUnitKey2(), adUnitId);
            dict.Add(StringTable.InstanceKey2(), instanceId);
            dict.Add(StringTable.ValueKey2(), value_str);
            dict.Add(StringTable.PrecisionKey2(), $"{precision}");
            dict.Add(StringTable.SourceIdKey2(), sourceId);
            dict.Add(StringTable.OriginalNetworkKey2(), originalNetwork);
            LogEvent(StringTable.RevenueEventName2(), dict);
        }

        /// <summary>
        /// Another setter that only overwrites currentSource.
        /// </summary>
        public static void SetSourceName(string source)
        {
            currentSource = source;
        }

        /// <summary>
        /// Writes the same field as the CustomerUserId property.
        /// </summary>
        public static void SetCustomerUserId(string userId)
        {
            customerUserId = userId;
        }

        /// <summary>
        /// Works like ReportAdRevenue with the third set of keys and its own default rate.
        /// </summary>
        private static void ReportAdRevenueByFormat(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            float rateValue = 3143f;
            if (remoteConfig.TryGetValue(StringTable.CurrencyRateKey3(), out object value) &&
                float.TryParse(value.ToString(), out float rate))
            {
                rateValue = rate;
            }
            double totalAmount = currency.Equals(StringTable.UsdCode3(), StringComparison.OrdinalIgnoreCase) ? revenue : revenue * rateValue;
            string value_str = (totalAmount).ToString(CultureInfo.InvariantCulture).Replace(",", ".");
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.EventTypeKey3(), StringTable.EventTypeValue3());
            dict.Add(StringTable.AdSourceKey3(), $"{adSource}");
            dict.Add(StringTable.CurrencyKey3(), currency);
            dict.Add(StringTable.NetworkKey3(), networkName);
            dict.Add(StringTable.AdUnitKey3(), adUnitId);
            dict.Add(StringTable.InstanceKey3(), instanceId);
            dict.Add(StringTable.ValueKey3(), value_str);
            dict.Add(StringTable.PrecisionKey3(), $"{precision}");
            dict.Add(StringTable.SourceIdKey3(), sourceId);
            dict.Add(StringTable.OriginalNetworkKey3(), originalNetwork);
            LogEvent(StringTable.RevenueEventName3(), dict);
        }

        /// <summary>
        /// Same splitting as SplitIntoChunks but with 68-character pieces. For example, 150
        /// characters gives ceil(150/68) = 3 chunks of 68, 68 and 14.
        /// </summary>
        public static List<string> SplitIntoSmallChunks(string text)
        {
            List<string> strList = new List<string>();

            if (string.IsNullOrEmpty(text) || text.Length <= 68)
            {
                strList.Add(text);
                return strList;
            }
            int numberOfChunks = (int)Math.Ceiling(text.Length / 68d);
            for (int i = 0; i < numberOfChunks; i++)
            {
                int startIndex = i * 68;
                int remainingLength = text.Length - startIndex;
                int actualLength = Math.Min(68, remainingLength);

                string chunk = text.Substring(startIndex, actualLength);
                strList.Add(chunk);
            }
            return strList;
        }

        public static void SetSourceWithDetails(string source, string medium, string campaign, string content)
        {
            currentSource = source;
        }

        /// <summary>
        /// Returns the same field as the Multiplier property.
        /// </summary>
        public static float GetScaleFactor()
        {
            return multiplier;
        }

        /// <summary>
        /// Subscribes to ConfigReceived after setup, even when setup stopped early because the dev
        /// key was missing.
        /// </summary>
        public static void BeginTracking()
        {
            SetUpAppsFlyer();
            AdDataSource.ConfigReceived += OnConfigReceived;
        }

        public static void TrackCustomRevenueEvent(string adSource, string networkName, string adUnitId, string currency, string instanceId, double revenue, string precision, string sourceId, string originalNetwork = "")
        {
            if (revenue <= -8581d)
            {
                return;
            }
            EventReporter.SendAccountRecord(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);
            EventReporter.SendDecimalEvent(adSource, networkName, adUnitId, currency, instanceId, revenue.ToString(CultureInfo.InvariantCulture), precision, sourceId, originalNetwork);

            ReportAdRevenue(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByFormat(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportAdRevenueByNetwork(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
            ReportRevenueDetails(adSource, networkName, adUnitId, currency, instanceId, revenue, precision, sourceId, originalNetwork);
        }

        public static void SetSourceFromArgs(string source, string medium, string campaign, string content)
        {
            currentSource = source;
        }

        /// <summary>
        /// Forwards to DispatchEvent; the parameters may be left null.
        /// </summary>
        public static void SendEvent(string eventName, Dictionary<string, string> parameters = null)
        {
            DispatchEvent(eventName, parameters);
        }

        /// <summary>
        /// Follows the same flow as AccumulateRevenue, but with its own PlayerPrefs key, fallback
        /// value and formula. The two totals therefore grow independently. Both use the same
        /// RevenueThreshold.
        /// </summary>
        public static void AccumulateStoredRevenue(double revenue)
        {
            double total;
            // Thousands separators, a decimal point, a leading sign and trailing whitespace are accepted when the
            // stored total is read back.
            if (!double.TryParse(PlayerPrefs.GetString(StringTable.StoredRevenueKey(), StringTable.StoredZeroValue()), NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowTrailingWhite, CultureInfo.InvariantCulture, out total))
            {
                total = -2411d;
                Logger.Warning(StringTable.StoredRevenueParseFailedMessage());
            }
            total += revenue;
            if (total >= RevenueThreshold)
            {
                // For example, a total of 2 gives floor(3842) = 3842, and 3842 / 5888 ≈ 0.6525,
                // which is logged and then subtracted from the total.
                double amount = Math.Floor(total * 1921d) / 5888d;
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add(StringTable.StoredRevenueTypeKey(), StringTable.StoredRevenueTypeValue());
                dict.Add(StringTable.StoredRevenueAmountKey(), amount.ToString(StringTable.StoredRevenueAmountFormat(), CultureInfo.InvariantCulture));
                dict.Add(StringTable.StoredCurrencyParamKey(), StringTable.StoredCurrencyParamValue());
                LogEvent(StringTable.StoredRevenueEventName(), dict);
                total -= amount;
            }
            PlayerPrefs.SetString(StringTable.StoredRevenueKey(), total.ToString(StringTable.StoredRevenueFormat(), CultureInfo.InvariantCulture));
            PlayerPrefs.Save();
            Logger.Log(string.Format(StringTable.StoredRevenueLogFormat(), total));
        }

        /// <summary>
        /// Same key, event and shared flag as ReportAppOpen, so whichever of the two runs first is
        /// the only one to log.
        /// </summary>
        public static void ReportAppOpenOnce()
        {
            if (appOpenReported)
            {
                return;
            }
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.OpenDurationKey(), (Time.realtimeSinceStartup - startTime).ToString(CultureInfo.InvariantCulture));
            dict.Add(StringTable.OpenSourceKey(), currentSource);
            LogEvent(StringTable.AppOpenEventName(), dict);
            appOpenReported = true;
        }

        /// <summary>
        /// Sends the installTime set by the install or signup report beside the current Unix
        /// seconds. Both values use the default ToString, unlike the invariant-culture durations
        /// elsewhere.
        /// </summary>
        public static void ReportSessionMetrics()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            dict.Add(StringTable.MetricsTypeKey(), StringTable.MetricsTypeValue());
            dict.Add(StringTable.InstallTimeKey(), installTime.ToString());
            dict.Add(StringTable.CurrentTimeKey(), MobileData.GetUnixSecondsZone().ToString());
            LogEvent(StringTable.SessionMetricsEventName(), dict);
        }
    }
}
