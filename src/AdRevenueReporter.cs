/*
 * Picks an ARPU value for the current country and acquisition source from a revenue table and
 * reports it through AppsFlyerTracker on a repeating timer. The RequestAdData methods ask
 * AdDataSource for the table and pass ScheduleReportDefault as the callback. That method and the
 * ScheduleReport variants store the list in the shared revenueInfos field and, outside the editor,
 * register a looping UnityTimer that calls ReportRevenue. On each tick ReportRevenue looks up a
 * row through FindBestAdData, which matches normalized country and network names and falls back to
 * a fixed country key, and sends only a positive ARPU. One shared instance is exposed through
 * Instance and GetInstance.
 */
using System.Globalization;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using UnityTimer;

    /// <summary>
    /// Instance state is the revenue table plus the paused and disabled flags. Every lookup and
    /// every timer of one instance reads the same revenueInfos field, so the most recently stored
    /// table wins.
    /// </summary>
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class AdRevenueReporter
    {
        /// <summary>
        /// Created when the type is initialized; the private setter is the only other member that
        /// can replace it. The public constructor still allows separate instances, each with its
        /// own table and timers.
        /// </summary>
        private static AdRevenueReporter instance = new AdRevenueReporter();

        /// <summary>
        /// Instance and GetInstance both return this same static field.
        /// </summary>
        public static AdRevenueReporter Instance
        {
            get { return instance; }
            private set { instance = value; }
        }

        public static AdRevenueReporter GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Read from the string table once, at type initialization, and sent as the event name on
        /// every report.
        /// </summary>
        private static readonly string EventKey = Keys.StringTable._hQSmJYh();

        public AdRevenueReporter()
        {
        }

        /// <summary>
        /// Both flags start false and are read only by the IsReady methods.
        /// </summary>
        private bool isDisabled = false;
        private bool isPaused = false;

        /// <summary>
        /// Starts as an empty list, so a timer that fires before any table arrives finds no match
        /// and sends nothing. Each ScheduleReport call replaces the reference without copying the
        /// items, so later edits to the caller's list are seen by ReportRevenue.
        /// </summary>
        private List<NetworkRevenueInfo> revenueInfos = new List<NetworkRevenueInfo>();

        /// <summary>
        /// Stores the list before the editor check. In the editor the table is therefore kept, but
        /// no log entry is written and no report timer starts.
        /// </summary>
        public void ScheduleReport(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.kMPhwRHP());
            // Under UnityTimer's Register parameters, the two true flags make the timer loop and
            // count real time, so ReportRevenue repeats every interval. Each call adds another
            // timer alongside any earlier ones. All of them read whatever list revenueInfos holds
            // when they fire.
            Timer.Register(3220f, () => ReportRevenue(), null, true, true, null);
        }

        /// <summary>
        /// Hands ScheduleReportDefault to AdDataSource as the callback, so a returned table goes
        /// through the 60-second schedule. RequestAdData2 to RequestAdData15 make the same call.
        /// </summary>
        public void RequestAdData()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        /// <summary>
        /// Has an empty body, so the key and value are ignored and calling it changes no state.
        /// </summary>
        public void HandleKeyValue(string key, string value)
        {
        }

        public void RequestAdData2()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleKeyValue2(string key, string value)
        {
        }

        public void RequestAdData3()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        /// <summary>
        /// Has an empty body; the callback passed in is never invoked here.
        /// </summary>
        public void HandleFlagCallback(Action<bool> requestBool)
        {
        }

        public void HandleFlagCallback2(Action<bool> requestBool)
        {
        }

        public void HandleLayout(UnityEngine.RectTransform rectTransform)
        {
        }

        /// <summary>
        /// Returns true only when neither isPaused nor isDisabled is set. IsReady2 to IsReady11
        /// compute the same expression from the same fields.
        /// </summary>
        public bool IsReady()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleFlag(bool flag)
        {
        }

        public void HandleFlagCallback3(Action<bool> requestBool)
        {
        }

        public void HandleKey(string key)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport2(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.JgZTFBwc());
            Timer.Register(-7615f, () => ReportRevenue(), null, true, true, null);
        }

        /// <summary>
        /// Has an empty body; neither onSuccess nor onFailure is called, and both default to null.
        /// </summary>
        public void HandleActions(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleKeyValue3(string key, string value)
        {
        }

        /// <summary>
        /// Searches in two passes and returns the first hit or null. Pass one keeps rows whose
        /// normalized country equals the caller's, then takes the first whose normalized
        /// networkNameStr equals the network. Pass two runs the same network search among rows
        /// whose country normalizes to a fixed table key. Example: "US " and "Unity Ads" become
        /// "us" and "unityads". A row with country "us" and network "UnityAds" matches in pass one.
        /// If only a fallback-country row carries that network, pass two returns it.
        /// </summary>
        public NetworkRevenueInfo FindBestAdData(List<NetworkRevenueInfo> revenueList, string country, string network)
        {
            string countryKey = NormalizeKey(country);
            string networkKey = NormalizeKey(network);
            // Enumerating a null revenueList throws here; inside ReportRevenue that exception is
            // caught and logged. When several rows match, list order decides which one wins.
            List<NetworkRevenueInfo> countryMatches = revenueList.Where(item => NormalizeKey(item.country) == countryKey).ToList();
            if (countryMatches.Count > 0)
            {
                // FirstOrDefault returns null on an empty sequence, so the Count check above only
                // skips the search and does not change the result.
                NetworkRevenueInfo match = countryMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }

            // If rows exist for the country but none has the right network, the search continues
            // here instead of returning null. A known country with an unlisted network can
            // therefore still get the fallback row. The fallback key is normalized on every
            // comparison.
            List<NetworkRevenueInfo> fallbackMatches = revenueList.Where(item => NormalizeKey(item.country) == NormalizeKey(Keys.StringTable.ivTczU0g())).ToList();
            if (fallbackMatches.Count > 0)
            {
                NetworkRevenueInfo match = fallbackMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }
            // Null when neither pass finds the network, which includes an empty list and a network
            // that normalizes to a value no row has.
            return null;
        }

        public bool IsReady2()
        {
            return !isPaused && !isDisabled;
        }

        public void RequestAdData4()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void RequestAdData5()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleKeyValue4(string key, string value)
        {
        }

        public bool IsReady3()
        {
            return !isPaused && !isDisabled;
        }

        public bool IsReady4()
        {
            return !isPaused && !isDisabled;
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport and shares its log entry, with a longer timer
        /// interval.
        /// </summary>
        public void ScheduleReport3(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.kMPhwRHP());
            Timer.Register(6597f, () => ReportRevenue(), null, true, true, null);
        }

        /// <summary>
        /// Has an empty body; the flag is ignored and isPaused and isDisabled are left unchanged.
        /// </summary>
        public void HandleFlag2(bool flag)
        {
        }

        public void HandleFlag3(bool flag)
        {
        }

        public void ScheduleReport4(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.NNOVXash());
            Timer.Register(8991f, () => ReportRevenue(), null, true, true, null);
        }

        public bool IsReady5()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleFlag4(bool flag)
        {
        }

        public void HandleKey2(string key)
        {
        }

        public void ScheduleReport5(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.kMPhwRHP());
            Timer.Register(9811f, () => ReportRevenue(), null, true, true, null);
        }

        public void HandleFlag5(bool flag)
        {
        }

        public void HandleFlag6(bool flag)
        {
        }

        public void HandleKey3(string key)
        {
        }

        /// <summary>
        /// Has an empty body, so revenueInfos, the flags and any registered timers stay as they
        /// are.
        /// </summary>
        public void HandleReset()
        {
        }

        /// <summary>
        /// Runs the same two-pass search as FindBestAdData. ReportRevenue calls FindBestAdData, so
        /// a change to the lookup rule must go there to affect what is reported.
        /// </summary>
        public NetworkRevenueInfo FindBestAdData2(List<NetworkRevenueInfo> revenueList, string country, string network)
        {
            string countryKey = NormalizeKey(country);
            string networkKey = NormalizeKey(network);
            List<NetworkRevenueInfo> countryMatches = revenueList.Where(item => NormalizeKey(item.country) == countryKey).ToList();
            if (countryMatches.Count > 0)
            {
                NetworkRevenueInfo match = countryMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }

            List<NetworkRevenueInfo> fallbackMatches = revenueList.Where(item => NormalizeKey(item.country) == NormalizeKey(Keys.StringTable.ivTczU0g())).ToList();
            if (fallbackMatches.Count > 0)
            {
                NetworkRevenueInfo match = fallbackMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }

        /// <summary>
        /// Has an empty body; neither the RectTransform nor the key is read.
        /// </summary>
        public void HandleLayoutKey(UnityEngine.RectTransform rectTransform, string key)
        {
        }

        /// <summary>
        /// Callback for every RequestAdData method. It stores the table and, outside the editor,
        /// logs and starts a report that repeats every 60 seconds. Each further request adds
        /// another such timer.
        /// </summary>
        public void ScheduleReportDefault(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.F0Q0Fzy9());
            Timer.Register(60f, () => ReportRevenue(), null, true, true, null);
        }

        public bool IsReady6()
        {
            return !isPaused && !isDisabled;
        }

        public bool IsReady7()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleFlagCallback4(Action<bool> requestBool)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport6(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.JgZTFBwc());
            Timer.Register(-865f, () => ReportRevenue(), null, true, true, null);
        }

        public void RequestAdData6()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleFlag7(bool flag)
        {
        }

        public void RequestAdData7()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleReset2()
        {
        }

        public void RequestAdData8()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleReset3()
        {
        }

        /// <summary>
        /// Has an empty body; neither action is invoked.
        /// </summary>
        public void HandleActions2(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleActions3(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleFlag8(bool flag)
        {
        }

        public void HandleReset4()
        {
        }

        public void RequestAdData9()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        /// <summary>
        /// Runs the same normalized country-then-fallback search as FindBestAdData and returns the
        /// same row for the same inputs.
        /// </summary>
        public NetworkRevenueInfo FindBestAdData3(List<NetworkRevenueInfo> revenueList, string country, string network)
        {
            string countryKey = NormalizeKey(country);
            string networkKey = NormalizeKey(network);
            List<NetworkRevenueInfo> countryMatches = revenueList.Where(item => NormalizeKey(item.country) == countryKey).ToList();
            if (countryMatches.Count > 0)
            {
                NetworkRevenueInfo match = countryMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }

            List<NetworkRevenueInfo> fallbackMatches = revenueList.Where(item => NormalizeKey(item.country) == NormalizeKey(Keys.StringTable.ivTczU0g())).ToList();
            if (fallbackMatches.Count > 0)
            {
                NetworkRevenueInfo match = fallbackMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }

        public void HandleFlagCallback5(Action<bool> requestBool)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport7(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.nU3Mvgw3());
            Timer.Register(3125f, () => ReportRevenue(), null, true, true, null);
        }

        public void ScheduleReport8(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.JgZTFBwc());
            Timer.Register(-3837f, () => ReportRevenue(), null, true, true, null);
        }

        public void HandleFlag9(bool flag)
        {
        }

        public void HandleActions4(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleFlag10(bool flag)
        {
        }

        public void HandleFlag11(bool flag)
        {
        }

        public bool IsReady8()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleReset5()
        {
        }

        public void HandleFlag12(bool flag)
        {
        }

        public void HandleKey4(string key)
        {
        }

        /// <summary>
        /// Has an empty body; the layout is not touched.
        /// </summary>
        public void HandleLayout2(UnityEngine.RectTransform rectTransform)
        {
        }

        /// <summary>
        /// Maps null to the empty string, strips every whitespace character anywhere in the value,
        /// then lowercases with the invariant culture so the result does not depend on device
        /// locale. Example: " New  York" becomes "newyork", so names that differ only in spacing or
        /// case compare equal. A null country on a row matches a null or blank caller value.
        /// </summary>
        private string NormalizeKey(string value)
        {
            return value == null ? string.Empty : new string(value.Where(c => !char.IsWhiteSpace(c)).ToArray()).ToLowerInvariant();
        }

        public void RequestAdData10()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleFlagCallback6(Action<bool> requestBool)
        {
        }

        public void RequestAdData11()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleActions5(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleKeyValue5(string key, string value)
        {
        }

        /// <summary>
        /// Runs the same two-pass lookup as FindBestAdData, including the fixed fallback country.
        /// </summary>
        public NetworkRevenueInfo FindBestAdData4(List<NetworkRevenueInfo> revenueList, string country, string network)
        {
            string countryKey = NormalizeKey(country);
            string networkKey = NormalizeKey(network);
            List<NetworkRevenueInfo> countryMatches = revenueList.Where(item => NormalizeKey(item.country) == countryKey).ToList();
            if (countryMatches.Count > 0)
            {
                NetworkRevenueInfo match = countryMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }

            List<NetworkRevenueInfo> fallbackMatches = revenueList.Where(item => NormalizeKey(item.country) == NormalizeKey(Keys.StringTable.ivTczU0g())).ToList();
            if (fallbackMatches.Count > 0)
            {
                NetworkRevenueInfo match = fallbackMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }

        public void HandleActions6(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void RequestAdData12()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport9(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.nU3Mvgw3());
            Timer.Register(7484f, () => ReportRevenue(), null, true, true, null);
        }

        public void HandleActions7(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleKeyValue6(string key, string value)
        {
        }

        /// <summary>
        /// Runs the same lookup as FindBestAdData and returns null under the same conditions.
        /// </summary>
        public NetworkRevenueInfo FindBestAdData5(List<NetworkRevenueInfo> revenueList, string country, string network)
        {
            string countryKey = NormalizeKey(country);
            string networkKey = NormalizeKey(network);
            List<NetworkRevenueInfo> countryMatches = revenueList.Where(item => NormalizeKey(item.country) == countryKey).ToList();
            if (countryMatches.Count > 0)
            {
                NetworkRevenueInfo match = countryMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }

            List<NetworkRevenueInfo> fallbackMatches = revenueList.Where(item => NormalizeKey(item.country) == NormalizeKey(Keys.StringTable.ivTczU0g())).ToList();
            if (fallbackMatches.Count > 0)
            {
                NetworkRevenueInfo match = fallbackMatches.FirstOrDefault(item => NormalizeKey(item.networkNameStr) == networkKey);
                if (match != null)
                {
                    return match;
                }
            }
            return null;
        }

        public void HandleActions8(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleFlagCallback7(Action<bool> requestBool)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport10(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.JgZTFBwc());
            Timer.Register(5384f, () => ReportRevenue(), null, true, true, null);
        }

        public bool IsReady9()
        {
            return !isPaused && !isDisabled;
        }

        /// <summary>
        /// Runs on each timer tick. It reads the country and source at call time, not when the
        /// timer was registered, so changes between ticks show up in the next report.
        /// </summary>
        private void ReportRevenue()
        {
            try
            {
                string country = AdPlacements.Country;
                string network = AppsFlyerTracker.CurrentSource;
                // Stays 0 when no row matches, which the check below turns into a skipped report.
                float arpu = 0f;
                NetworkRevenueInfo info = FindBestAdData(revenueInfos, country, network);
                if (info != null)
                {
                    // Copies the matched row's ARPU as stored; no scaling or rounding happens
                    // before sending.
                    arpu = info.arpu;
                }
                // Zero and negative ARPU values are not sent, so a missing row and a row with no
                // revenue behave the same way.
                if (arpu > 0f)
                {
                    // Invariant formatting keeps a dot as the decimal separator. For example,
                    // 0.125f becomes "0.125" even on a device whose locale writes decimal commas.
                    AppsFlyerTracker.ReportArpu(EventKey, arpu.ToString(CultureInfo.InvariantCulture), country, network);
                }
            }
            catch (System.Exception e)
            {
                // Any exception from the lookup or the report is formatted into the string-table
                // message and logged, then swallowed. The timer's callback therefore returns
                // normally, and the loop tries again on the next tick.
                Logger.Error(string.Format(Keys.StringTable.ULk5MzPJ(), e));
            }
        }

        /// <summary>
        /// Has an empty body; the key and value are discarded.
        /// </summary>
        public void HandleKeyValue7(string key, string value)
        {
        }

        public void HandleReset6()
        {
        }

        public void HandleFlagCallback8(Action<bool> requestBool)
        {
        }

        public void HandleFlag13(bool flag)
        {
        }

        public void RequestAdData13()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleKeyValue8(string key, string value)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport11(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.nU3Mvgw3());
            Timer.Register(-4982f, () => ReportRevenue(), null, true, true, null);
        }

        public void HandleFlag14(bool flag)
        {
        }

        public void HandleKeyValue9(string key, string value)
        {
        }

        public void HandleActions9(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public void HandleFlagCallback9(Action<bool> requestBool)
        {
        }

        public void HandleKeyValue10(string key, string value)
        {
        }

        public void HandleActions10(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport and shares its log entry, with its own
        /// interval.
        /// </summary>
        public void ScheduleReport12(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.kMPhwRHP());
            Timer.Register(8620f, () => ReportRevenue(), null, true, true, null);
        }

        /// <summary>
        /// Follows the same steps as ScheduleReport, with its own log entry and timer interval.
        /// </summary>
        public void ScheduleReport13(List<NetworkRevenueInfo> predictionRange)
        {
            revenueInfos = predictionRange;
            if (UnityEngine.Application.isEditor) return;
            Logger.Log(Keys.StringTable.nU3Mvgw3());
            Timer.Register(-31f, () => ReportRevenue(), null, true, true, null);
        }

        public void HandleFlag15(bool flag)
        {
        }

        public void HandleReset7()
        {
        }

        /// <summary>
        /// Same check as IsReady: true only while both flags are false.
        /// </summary>
        public bool IsReady10()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleKey5(string key)
        {
        }

        public void RequestAdData14()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }

        public void HandleFlag16(bool flag)
        {
        }

        public void HandleLayout3(UnityEngine.RectTransform rectTransform)
        {
        }

        /// <summary>
        /// Has an empty body; the callback is never invoked, so a caller waiting on it gets no
        /// answer.
        /// </summary>
        public void HandleFlagCallback10(Action<bool> requestBool)
        {
        }

        public void HandleActions11(System.Action onSuccess = null, System.Action onFailure = null)
        {
        }

        public bool IsReady11()
        {
            return !isPaused && !isDisabled;
        }

        public void HandleFlagCallback11(Action<bool> requestBool)
        {
        }

        public void HandleFlag17(bool flag)
        {
        }

        /// <summary>
        /// Same request as RequestAdData: the table goes to ScheduleReportDefault and starts
        /// another 60-second repeating report.
        /// </summary>
        public void RequestAdData15()
        {
            AdDataSource.GetRevenueTable(ScheduleReportDefault);
        }
    }
}
