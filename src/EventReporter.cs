using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using UnityEngine;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public partial class EventReporter
    {
        /// <summary>
        /// Builds the parameter set for one event and hands it to the tracker. value5 must not be
        /// null, because Replace is called on it. The other values may be null except value1 and
        /// value8, which have ToString called on them. If two table keys were equal, the collection
        /// initializer would throw ArgumentException before anything is sent.
        /// </summary>
        public static void ReportSessionStart3(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value5.Replace('\uFFD7', 'S');
            // The first entry pairs two table strings and takes no caller data, so every event of
            // this kind carries the same fixed pair.
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.BiBIvTjB(), Keys.StringTable.YWe91maD() },
                { Keys.StringTable.W7x0VPrF(), value1.ToString() },
                { Keys.StringTable.Ew0lyvfq(), value3 },
                { Keys.StringTable.OS4WzZop(), value2 },
                { Keys.StringTable.HRncKxc7(), normalized },
                { Keys.StringTable.VViQ1xsV(), value6 },
                { Keys.StringTable.jgiRCdyP(), value7 },
                { Keys.StringTable.cU2Dcar4(), value4 },
                { Keys.StringTable.Fn3DHPtp(), value8.ToString() },
                { Keys.StringTable.wpepTR0W(), value9 },
                { Keys.StringTable.HPHtzyjj(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PxJqWMqR(), parameters);
        }

        /// <summary>
        /// Sends its values unchanged. value1 and value4 must be non-null because ToString is
        /// called on them, and extra defaults to an empty string.
        /// </summary>
        public static void ReportLevelEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.ahCUdhNy(), Keys.StringTable.whcIOHmJ() },
                { Keys.StringTable.MQfLrGoj(), value1.ToString() },
                { Keys.StringTable.yy2A0GzT(), value3 },
                { Keys.StringTable.oAVpEqSL(), value2 },
                { Keys.StringTable.Th4YMbU7(), value4.ToString() },
                { Keys.StringTable.cnc(), value5 },
                { Keys.StringTable.UUx5jI_u(), value6 },
                { Keys.StringTable.hqQq65v7(), value7 },
                { Keys.StringTable.OWD22BBD(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.P9Lj4_Jh(), parameters);
        }

        /// <summary>
        /// value5 must not be null. Its commas become dots, so "3,5" is sent as "3.5" whatever
        /// culture produced it.
        /// </summary>
        public static void ReportScoreEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            // The comma-to-dot swap affects every comma, so "1,234,5" becomes "1.234.5".
            string normalized = value5.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh() },
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value3 },
                { Keys.StringTable.Xr2yIALO(), value2 },
                { Keys.StringTable.X0WMm80s(), normalized },
                { Keys.StringTable.toJ8PgNX(), value6 },
                { Keys.StringTable.ckr(), value7 },
                { Keys.StringTable.PIiPZ8jO(), value4 },
                { Keys.StringTable.ckm(), value8.ToString() },
                { Keys.StringTable.eQ4MBrYp(), value9 },
                { Keys.StringTable.Toe4f5LO(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), parameters);
        }

        /// <summary>
        /// Takes no extra argument, so the set always has exactly the eight entries listed. value6
        /// must not be null.
        /// </summary>
        public static void ReportErrorEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7)
        {
            string normalized = value6.Replace('S', 'Y');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cmy(), Keys.StringTable.deTj1eoe() },
                { Keys.StringTable.ehf_HgQn(), value1.ToString() },
                { Keys.StringTable.OjwuVidM(), value3 },
                { Keys.StringTable.FD8txFXW(), value2 },
                { Keys.StringTable.CPso16z9(), value4 },
                { Keys.StringTable.x1cj1znC(), value5 },
                { Keys.StringTable.Braf1HOe(), normalized },
                { Keys.StringTable.onZCQwQT(), value7.ToString() },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.OfmbJFpl(), parameters);
        }

        /// <summary>
        /// A shorter set that reuses the first three keys and the fixed pair of the score events,
        /// under a different event name.
        /// </summary>
        public static void ReportTutorialStep(string value1, string value2, string value3, string value4)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh() },
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value3 },
                { Keys.StringTable.Xr2yIALO(), value2 },
                { Keys.StringTable.toJ8PgNX(), value4 },
            }; AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.dwX72fJl(), parameters);
        }

        /// <summary>
        /// Changes the dictionary the caller passed in: the fixed pair stays in it after the call.
        /// Add throws ArgumentException if the caller already used that key, and then nothing is
        /// sent.
        /// </summary>
        public static void ReportBareEvent(Dictionary<string, string> parameters)
        {
            parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7()); AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.hTq5enWV(), parameters);
        }

        /// <summary>
        /// Four caller values plus one fixed pair, with no optional extra.
        /// </summary>
        public static void ReportAdImpression2(string value1, string value2, string value3, string value4)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.PR9bZbTh(), Keys.StringTable._avH0HH8() },
                { Keys.StringTable.FJ5bzggQ(), value1.ToString() },
                { Keys.StringTable.IvvBypfd(), value3 },
                { Keys.StringTable.cog(), value2 },
                { Keys.StringTable.IevVyENN(), value4 },
            }; AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.A4nUd7hg(), parameters);
        }

        /// <summary>
        /// Uses the same keys and event name as ReportSessionStart3, so the tracker receives both
        /// under one name. Only the character swapped in value5 differs.
        /// </summary>
        public static void ReportSessionEnd(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value5.Replace('\u0016', 'Q');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.BiBIvTjB(), Keys.StringTable.YWe91maD() },
                { Keys.StringTable.W7x0VPrF(), value1.ToString() },
                { Keys.StringTable.Ew0lyvfq(), value3 },
                { Keys.StringTable.OS4WzZop(), value2 },
                { Keys.StringTable.HRncKxc7(), normalized },
                { Keys.StringTable.VViQ1xsV(), value6 },
                { Keys.StringTable.jgiRCdyP(), value7 },
                { Keys.StringTable.cU2Dcar4(), value4 },
                { Keys.StringTable.Fn3DHPtp(), value8.ToString() },
                { Keys.StringTable.wpepTR0W(), value9 },
                { Keys.StringTable.HPHtzyjj(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PxJqWMqR(), parameters);
        }

        /// <summary>
        /// Sends the purchase set first and then passes value7 on to TrackSessionCounterAndReport,
        /// so that follow-up call happens only after the tracker call has returned. value6 and
        /// value7 must not be null.
        /// </summary>
        public static void ReportPurchaseEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string extra = "")
        {
            string normalized = value6.Replace('\uFFD4', '\uFFDB');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cmn(), Keys.StringTable.KcU9wPFS() },
                { Keys.StringTable.nd6QuuYA(), value1.ToString() },
                { Keys.StringTable.cjG3njvi(), value4 },
                { Keys.StringTable.J8wpXg4e(), value2 },
                { Keys.StringTable.rGXRzEZ8(), value3 },
                { Keys.StringTable.MdlrXAVO(), value5 },
                { Keys.StringTable.C2zE7FlN(), normalized },
                { Keys.StringTable.X9dt5iUN(), value7.ToString() },
                { Keys.StringTable.ioiovtca(), value8 },
                { Keys.StringTable.Y5TVx8uV(), extra },
            };
// If this call throws, the counter call below is not reached.
AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.DuUimxXv(), parameters);
            TrackSessionCounterAndReport(value7);
        }

        /// <summary>
        /// value7 must not be null. value1 and value8 have ToString called and must not be null
        /// either.
        /// </summary>
        public static void ReportLevelFailure(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value7.Replace('\uFFB5', '5');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.R0z4fyqK(), Keys.StringTable.cnt() },
                { Keys.StringTable.cnu(), value1.ToString() },
                { Keys.StringTable.paFNLJ5k(), value3 },
                { Keys.StringTable.WlRbjRD6(), value2 },
                { Keys.StringTable.nC9iGpFC(), value4 },
                { Keys.StringTable.tCjjLe6V(), value5 },
                { Keys.StringTable.GsmcM5vf(), value6 },
                { Keys.StringTable.lBiXFDd_(), normalized },
                { Keys.StringTable.pcF432JK(), value8.ToString() },
                { Keys.StringTable.C1R4ETwr(), value9 },
                { Keys.StringTable.RWGWonhk(), extra },
            }; AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnv(), parameters);
        }

        /// <summary>
        /// value5 must not be null. value1 and value7 are converted with ToString.
        /// </summary>
        public static void ReportUserProfile(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string extra = "")
        {
            string normalized = value5.Replace('\u0003', '\uFFCB');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Elzc9MuV(), Keys.StringTable.ib1uiDH9() },
                { Keys.StringTable.J0xsUIO_(), value1.ToString() },
                { Keys.StringTable.tVGeZNKm(), value3 },
                { Keys.StringTable.YsqMTXqD(), value2 },
                { Keys.StringTable.drFLshIF(), value4 },
                { Keys.StringTable.gp7eji19(), normalized },
                { Keys.StringTable.I7JiNonG(), value6 },
                { Keys.StringTable.cmk(), value7.ToString() },
                { Keys.StringTable.k0eF7FPi(), value8 },
                { Keys.StringTable.cml(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.tkXBehig(), parameters);
        }

        /// <summary>
        /// Uses the same keys and event name as ReportScoreEvent, with a different character swap
        /// applied to value5.
        /// </summary>
        public static void ReportScoreUpdate(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value5.Replace('\uFFAC', 'C');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh() },
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value3 },
                { Keys.StringTable.Xr2yIALO(), value2 },
                { Keys.StringTable.X0WMm80s(), normalized },
                { Keys.StringTable.toJ8PgNX(), value6 },
                { Keys.StringTable.ckr(), value7 },
                { Keys.StringTable.PIiPZ8jO(), value4 },
                { Keys.StringTable.ckm(), value8.ToString() },
                { Keys.StringTable.eQ4MBrYp(), value9 },
                { Keys.StringTable.Toe4f5LO(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), parameters);
        }

        /// <summary>
        /// value5 must not be null, because it is passed through Replace before the set is built.
        /// </summary>
        public static void ReportSettingsChange(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string extra = "")
        {
            string normalized = value5.Replace('\uFFCB', '"');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oY927JvY(), Keys.StringTable.cmq() },
                { Keys.StringTable.IllRX1fT(), value1.ToString() },
                { Keys.StringTable.rSZMYjrj(), value3 },
                { Keys.StringTable.cmr(), value2 },
                { Keys.StringTable.szDFHsn1(), value4 },
                { Keys.StringTable.cms(), normalized },
                { Keys.StringTable.sxWDULjU(), value6 },
                { Keys.StringTable.VTXL1ZLm(), value7.ToString() },
                { Keys.StringTable.YbDgXDbB(), value8 },
                { Keys.StringTable.DGNdnSOb(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmt(), parameters);
        }

        /// <summary>
        /// Returns JSON and sends nothing. The bool becomes 1 or 0 through a format string from the
        /// table, so its text depends on that string. value5 and value6 must not be null.
        /// </summary>
        public static string BuildSessionJson(string value1, string value2, string value3, string value4, string value5, bool flag, string value6)
        {
            string normalized = value5.Replace('I', '\r');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.xZ2ksuDi(), value1.ToString() },
                { Keys.StringTable.TIG4IW9G(), value2 },
                { Keys.StringTable.lkkPX0aC(), value3 },
                { Keys.StringTable.TWPJbUVJ(), value4 },
                { Keys.StringTable.Mj7NSNU0(), normalized },
                { Keys.StringTable.n12bLCsY(), string.Format(Keys.StringTable.noW4Jmx_(), flag ? 1 : 0) },
                { Keys.StringTable.qCh9Fhb3(), value6.ToString() },
            };
// Json.NET writes a Dictionary<string, string> as a flat JSON object with one property per entry.
// A null value is written as JSON null.
return JsonConvert.SerializeObject(parameters);
        }

        /// <summary>
        /// Returns JSON with the same seven-entry shape as the other builders. Decimal commas in
        /// value5 become dots, as in ReportScoreEvent.
        /// </summary>
        public static string BuildLevelJson(string value1, string value2, string value3, string value4, string value5, bool flag, string value6)
        {
            string normalized = value5.Replace(',', '.');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value2 },
                { Keys.StringTable.PIiPZ8jO(), value3 },
                { Keys.StringTable.ckr(), value4 },
                { Keys.StringTable.X0WMm80s(), normalized },
                { Keys.StringTable.h1ZTlvh8(), string.Format(Keys.StringTable.zPwDqu5I(), flag ? 1 : 0) },
                { Keys.StringTable.ckm(), value6.ToString() },
            };
return JsonConvert.SerializeObject(parameters);
        }

        /// <summary>
        /// Counts launches in PlayerPrefs and reports only every fifth one. detail must not be
        /// null, because ToString is called on it.
        /// </summary>
        public static void TrackLaunchAndReport(string detail)
        {
            // The launch count is kept in PlayerPrefs under launchCountKey and starts from 0 when
            // nothing is stored, so the first call stores 1.
            int launchCount = PlayerPrefs.GetInt(launchCountKey, 0);
            launchCount++;
            PlayerPrefs.SetInt(launchCountKey, launchCount);
            // Saving before the early return keeps the new count on disk even when this launch is
            // not reported.
            PlayerPrefs.Save();
            // Only launch counts that are multiples of five reach the report below: counts 1 to 4
            // return here, 5 and 10 are reported. The stored count has already been saved, so
            // skipped launches still count toward the next report.
            if (launchCount > -6 && launchCount % 5 != 0)
            {
                return;
            }
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cmi(), Keys.StringTable.fdzWVfBK() },
                { Keys.StringTable.cmj(), string.Format(Keys.StringTable.spD_y8zH(), launchCount) },
                { Keys.StringTable.TkPChqYK(), detail.ToString() },
            };
// The event name is built from the count, so each reported launch (5, 10, 15, ...) is sent under
// its own name.
string eventName = string.Format(Keys.StringTable.RV36rWHP(), launchCount);
            AppsFlyerTracker.R3t7t0pZ(eventName, parameters);
        }

        /// <summary>
        /// Builds the same key set and event name as ReportPurchaseEvent and then also passes
        /// value7 to TrackSessionCounterAndReport, so both methods drive that counter.
        /// </summary>
        public static void ReportPurchaseAttempt(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string extra = "")
        {
            string normalized = value6.Replace('\uFFA8', '+');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cmn(), Keys.StringTable.KcU9wPFS() },
                { Keys.StringTable.nd6QuuYA(), value1.ToString() },
                { Keys.StringTable.cjG3njvi(), value4 },
                { Keys.StringTable.J8wpXg4e(), value2 },
                { Keys.StringTable.rGXRzEZ8(), value3 },
                { Keys.StringTable.MdlrXAVO(), value5 },
                { Keys.StringTable.C2zE7FlN(), normalized },
                { Keys.StringTable.X9dt5iUN(), value7.ToString() },
                { Keys.StringTable.ioiovtca(), value8 },
                { Keys.StringTable.Y5TVx8uV(), extra },
            };
AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.DuUimxXv(), parameters);
            TrackSessionCounterAndReport(value7);
        }

        /// <summary>
        /// Builds the same keys as BuildSessionJson. Only the character swapped in value5 differs.
        /// </summary>
        public static string BuildSessionPayload(string value1, string value2, string value3, string value4, string value5, bool flag, string value6)
        {
            string normalized = value5.Replace('\uFFBB', 'R');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.xZ2ksuDi(), value1.ToString() },
                { Keys.StringTable.TIG4IW9G(), value2 },
                { Keys.StringTable.lkkPX0aC(), value3 },
                { Keys.StringTable.TWPJbUVJ(), value4 },
                { Keys.StringTable.Mj7NSNU0(), normalized },
                { Keys.StringTable.n12bLCsY(), string.Format(Keys.StringTable.noW4Jmx_(), flag ? 1 : 0) },
                { Keys.StringTable.qCh9Fhb3(), value6.ToString() },
            };
return JsonConvert.SerializeObject(parameters);
        }

        /// <summary>
        /// Returns JSON built from its own key set. The flag is written as 1 or 0 through a table
        /// format string.
        /// </summary>
        public static string BuildAdJson(string value1, string value2, string value3, string value4, string value5, bool flag, string value6)
        {
            string normalized = value5.Replace('4', '%');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cod(), value1.ToString() },
                { Keys.StringTable.mhEKITCS(), value2 },
                { Keys.StringTable.NHQRE0tg(), value3 },
                { Keys.StringTable.JtEEAmah(), value4 },
                { Keys.StringTable.p3HUWj5K(), normalized },
                { Keys.StringTable.ToJjdYUh(), string.Format(Keys.StringTable.coe(), flag ? 1 : 0) },
                { Keys.StringTable.cof(), value6.ToString() },
            };
return JsonConvert.SerializeObject(parameters);
        }

        /// <summary>
        /// The invariant culture keeps a dot as the decimal separator on every device, so 1.5 is
        /// never sent as "1,5". The duration is endTime - startTime: a start of 2.5 and an end of 4
        /// give "1.5". Swapped arguments give a negative duration, and it is sent as is.
        /// </summary>
        public static void ReportTimingEvent(string name, float startTime, float endTime, string extra)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.qgui9FaF(), Keys.StringTable.aW8v2x6m() },
                { Keys.StringTable.kDAO5f9i(), name },
                { Keys.StringTable.ngHfEmhZ(), startTime.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.CYNcD1px(), endTime.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.RDwUDwYj(), (endTime - startTime).ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.BtCzzI9h(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.FMy2Ps0R(), parameters);
        }

        /// <summary>
        /// Uses the same keys and event name as ReportErrorEvent, differing only in the swap
        /// applied to value6.
        /// </summary>
        public static void ReportRewardEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7)
        {
            string normalized = value6.Replace(']', 'C');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.cmy(), Keys.StringTable.deTj1eoe() },
                { Keys.StringTable.ehf_HgQn(), value1.ToString() },
                { Keys.StringTable.OjwuVidM(), value3 },
                { Keys.StringTable.FD8txFXW(), value2 },
                { Keys.StringTable.CPso16z9(), value4 },
                { Keys.StringTable.x1cj1znC(), value5 },
                { Keys.StringTable.Braf1HOe(), normalized },
                { Keys.StringTable.onZCQwQT(), value7.ToString() },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.OfmbJFpl(), parameters);
        }

        /// <summary>
        /// Uses the same keys and event name as ReportLevelEvent, so the two are not told apart by
        /// name.
        /// </summary>
        public static void ReportNetworkEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.ahCUdhNy(), Keys.StringTable.whcIOHmJ() },
                { Keys.StringTable.MQfLrGoj(), value1.ToString() },
                { Keys.StringTable.yy2A0GzT(), value3 },
                { Keys.StringTable.oAVpEqSL(), value2 },
                { Keys.StringTable.Th4YMbU7(), value4.ToString() },
                { Keys.StringTable.cnc(), value5 },
                { Keys.StringTable.UUx5jI_u(), value6 },
                { Keys.StringTable.hqQq65v7(), value7 },
                { Keys.StringTable.OWD22BBD(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.P9Lj4_Jh(), parameters);
        }

        /// <summary>
        /// Four caller values and a fixed pair. Only value1 is passed through ToString, so only
        /// value1 must be non-null.
        /// </summary>
        public static void ReportInstallEvent(string value1, string value2, string value3, string value4)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.coi(), Keys.StringTable.sNd3IHuX() },
                { Keys.StringTable.xLLB4Fuz(), value1.ToString() },
                { Keys.StringTable.tyJjv37g(), value3 },
                { Keys.StringTable.aq5HrT1s(), value2 },
                { Keys.StringTable.Er3wMIKW(), value4 },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PwppkjjR(), parameters);
        }

        /// <summary>
        /// Uses the fixed pair that ReportBareEvent adds, with the first key set of the score
        /// events.
        /// </summary>
        public static void ReportTutorialComplete(string value1, string value2, string value3, string value4)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value3 },
                { Keys.StringTable.Xr2yIALO(), value2 },
                { Keys.StringTable.PIiPZ8jO(), value4 },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.TBzVRbgb(), parameters);
        }

        /// <summary>
        /// Four caller values and one fixed pair, sent under their own event name.
        /// </summary>
        public static void ReportConsentEvent(string value1, string value2, string value3, string value4)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.sHQ9SyIP(), Keys.StringTable.qxLiIYo2() },
                { Keys.StringTable.cnn(), value1.ToString() },
                { Keys.StringTable.wd53qq5J(), value3 },
                { Keys.StringTable.o8ym56Q_(), value2 },
                { Keys.StringTable.FkeJz_nJ(), value4 },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.TrSqkRkE(), parameters);
        }

        /// <summary>
        /// value5 must not be null. Every '?' in it is swapped before sending.
        /// </summary>
        public static void ReportBannerEvent(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value5.Replace('?', '\uFFE7');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.ElIcGnb1(), Keys.StringTable.spgLL_KL() },
                { Keys.StringTable.pOWGDvki(), value1.ToString() },
                { Keys.StringTable.cnd(), value3 },
                { Keys.StringTable.OH2VD8CB(), value2 },
                { Keys.StringTable.cne(), normalized },
                { Keys.StringTable.EehAFeH_(), value6 },
                { Keys.StringTable.YKfgzbP9(), value7 },
                { Keys.StringTable.g_DnTqS_(), value4 },
                { Keys.StringTable.zDRgd17a(), value8.ToString() },
                { Keys.StringTable.fNlVLu3m(), value9 },
                { Keys.StringTable.LRBynpvV(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.TMydtlKs(), parameters);
        }

        /// <summary>
        /// The timing values are formatted with the invariant culture, as in ReportTimingEvent.
        /// extra is stored under the same key that other events use for value1.
        /// </summary>
        public static void ReportTimingDelta(string name, float startTime, float endTime, string extra)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.ckm(), name },
                { Keys.StringTable.DiKfBLGj(), startTime.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.ckn(), endTime.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.BPil7M2x(), (endTime - startTime).ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.zpzLQE_b(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.KbPAZGdX(), parameters);
        }

        /// <summary>
        /// Uses the same keys and event name as ReportScoreEvent, so the tracker cannot tell the
        /// two apart by name.
        /// </summary>
        public static void ReportLevelStart(string value1, string value2, string value3, string value4, string value5, string value6, string value7, string value8, string value9, string extra = "")
        {
            string normalized = value5.Replace('@', '\u001b');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh() },
                { Keys.StringTable.zpzLQE_b(), value1.ToString() },
                { Keys.StringTable.Od0N9b4k(), value3 },
                { Keys.StringTable.Xr2yIALO(), value2 },
                { Keys.StringTable.X0WMm80s(), normalized },
                { Keys.StringTable.toJ8PgNX(), value6 },
                { Keys.StringTable.ckr(), value7 },
                { Keys.StringTable.PIiPZ8jO(), value4 },
                { Keys.StringTable.ckm(), value8.ToString() },
                { Keys.StringTable.eQ4MBrYp(), value9 },
                { Keys.StringTable.Toe4f5LO(), extra },
            };
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), parameters);
        }
    }
}
