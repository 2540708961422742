using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using UnityEngine;
using OPS.Obfuscator.Attribute;
using Keys;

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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.PxJqWMqR(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.P9Lj4_Jh(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.OfmbJFpl(), parameters);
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
            }; AppsFlyerTracker.SendEventBatches(Keys.StringTable.dwX72fJl(), parameters);
        }

        /// <summary>
        /// Changes the dictionary the caller passed in: the fixed pair stays in it after the call.
        /// Add throws ArgumentException if the caller already used that key, and then nothing is
        /// sent.
        /// </summary>
        public static void ReportBareEvent(Dictionary<string, string> parameters)
        {
            parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7()); AppsFlyerTracker.SendEventBatches(Keys.StringTable.hTq5enWV(), parameters);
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
            }; AppsFlyerTracker.SendEventBatches(Keys.StringTable.A4nUd7hg(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.PxJqWMqR(), parameters);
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
AppsFlyerTracker.SendEventBatches(Keys.StringTable.DuUimxXv(), parameters);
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
            }; AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnv(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.tkXBehig(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmt(), parameters);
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
            AppsFlyerTracker.SendEventBatches(eventName, parameters);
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
AppsFlyerTracker.SendEventBatches(Keys.StringTable.DuUimxXv(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.FMy2Ps0R(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.OfmbJFpl(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.P9Lj4_Jh(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.PwppkjjR(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.TBzVRbgb(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.TrSqkRkE(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.TMydtlKs(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.KbPAZGdX(), parameters);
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
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), parameters);
        }

        public static void SendStageEvent(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
        {
            // Replace throws if code is null, so callers must pass a non-null code. An empty code
            // gives an empty string.
            string cleaned = code.Replace("\uFFCC", "\uFFBB");
            // The collection initializer calls Add, so if two key lookups return the same string
            // this throws ArgumentException and nothing is sent.
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.IBAmHekF(), Keys.StringTable.PxSQiQ2i() },
                { Keys.StringTable.Ilx6YMoh(), id.ToString() },
                { Keys.StringTable.NtA1Vndw(), group },
                { Keys.StringTable.cni(), name },
                { Keys.StringTable.vkH1tcRT(), type },
                { Keys.StringTable.y9cZwaFX(), source },
                { Keys.StringTable.iu1sayoy(), detail },
                { Keys.StringTable.zQFSLagz(), cleaned },
                { Keys.StringTable.nfYs_yZM(), count.ToString() },
                { Keys.StringTable.WpIsyl3W(), note },
                { Keys.StringTable.cnj(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.DCgdKbZs(), parameters);
        }


        public static void SendEventWithCounter(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            // Every occurrence of the character is replaced, not just the first.
            string cleaned = code.Replace("\x04", "%");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.PIiPZ8jO(), type },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.ckr(), source },
                { Keys.StringTable.BADRQlgH(), cleaned },
                { Keys.StringTable.ckm(), count.ToString() },
                { Keys.StringTable.eQ4MBrYp(), note },
                { Keys.StringTable.Toe4f5LO(), extra }
            };
            // The event is sent before the counter update below. If sending throws, the counter is
            // not advanced.
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.pkirKRed(), parameters);
            // Each call here also advances the persistent counter and may send a milestone event.
            // Calling this method twice for one launch counts twice.
            TrackSessionCounterAndReport(count);
        }


        public static void SendDetailedEvent(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFFB6", "\0");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.R0z4fyqK(), Keys.StringTable.cnt() },
                { Keys.StringTable.cnu(), id.ToString() },
                { Keys.StringTable.paFNLJ5k(), group },
                { Keys.StringTable.WlRbjRD6(), name },
                { Keys.StringTable.nC9iGpFC(), type },
                { Keys.StringTable.tCjjLe6V(), source },
                { Keys.StringTable.GsmcM5vf(), detail },
                { Keys.StringTable.lBiXFDd_(), cleaned },
                { Keys.StringTable.pcF432JK(), count.ToString() },
                { Keys.StringTable.C1R4ETwr(), note },
                { Keys.StringTable.RWGWonhk(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnv(), parameters);
        }


        /// <summary>
        /// The shortest payload, with a fixed leading pair plus id, group, name and note. Any null
        /// argument other than id is passed through to the tracker as a null value.
        /// </summary>
        public static void SendShortEvent(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.pZ97j6UI(), Keys.StringTable.cnl() },
                { Keys.StringTable.DdPzQz9s(), id.ToString() },
                { Keys.StringTable.cnm(), group },
                { Keys.StringTable.j2aubUa9(), name },
                { Keys.StringTable.DeLKnfbv(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.r8Mjx0Ym(), parameters);
        }


        /// <summary>
        /// The difference is computed in float before formatting. For example, start 1.5 and end 4
        /// give 2.5, and end below start gives a negative value. Invariant culture keeps '.' as the
        /// decimal mark on every device locale.
        /// </summary>
        public static void SendRangeEvent(string name, float start, float end, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.ckm(), name },
                { Keys.StringTable.DiKfBLGj(), start.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.ckn(), end.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.BPil7M2x(), (end - start).ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.zpzLQE_b(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.KbPAZGdX(), parameters);
        }


        public static void SendSimpleEvent2(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.uQViFXOq(), Keys.StringTable.K0h2Hrm3() },
                { Keys.StringTable.dgHhxYBB(), id.ToString() },
                { Keys.StringTable.KehnDG8y(), group },
                { Keys.StringTable.cny(), name },
                { Keys.StringTable.LLobFVSF(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnz(), parameters);
        }


        public static void SendScoreEvent2(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFFF8", "\uFFA5");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oCmyxUnB(), Keys.StringTable.OBKLuTf_() },
                { Keys.StringTable.Cdn7HMz4(), id.ToString() },
                { Keys.StringTable.vJtZjG1x(), group },
                { Keys.StringTable.w0oY2_XG(), name },
                { Keys.StringTable.UyvzhtdQ(), type },
                { Keys.StringTable.bXV7fT3d(), source },
                { Keys.StringTable.baOFdpN4(), detail },
                { Keys.StringTable.ZQoyTOcq(), cleaned },
                { Keys.StringTable.T4vOJt6a(), count.ToString() },
                { Keys.StringTable.EsMMAGIu(), note },
                { Keys.StringTable.MAzRoGTs(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmm(), parameters);
        }


        /// <summary>
        /// The count is forwarded exactly as given. Unlike SendEventWithCounter, this method does
        /// not touch the stored counters.
        /// </summary>
        public static void SendBasicEvent(string id, string name, string group, string count, string source, string detail, string note, string extra = "")
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.iBxK94LD(), Keys.StringTable.C1ZhVgHc() },
                { Keys.StringTable.rQ_LPw0J(), id.ToString() },
                { Keys.StringTable.oKxCXt9U(), group },
                { Keys.StringTable.coh(), name },
                { Keys.StringTable.UTp8hSbd(), count.ToString() },
                { Keys.StringTable.IWq_4tu9(), source },
                { Keys.StringTable.a5G_lIwO(), detail },
                { Keys.StringTable.tcAPfB0t(), note },
                { Keys.StringTable.YTHj9q6i(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.ELwI28nU(), parameters);
        }


        public static void SendMinimalEvent(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oDZZDsIj(), Keys.StringTable.uBnq5_nE() },
                { Keys.StringTable.ZWLVMTZs(), id.ToString() },
                { Keys.StringTable.cmu(), group },
                { Keys.StringTable.FiiGWkgu(), name },
                { Keys.StringTable.lmhktG_b(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.MpgvyQ0x(), parameters);
        }


        public static void SendFullEvent(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("X", "\uFF9F");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.kagN9JuR(), Keys.StringTable.cno() },
                { Keys.StringTable.cnp(), id.ToString() },
                { Keys.StringTable.O5zbGTNU(), group },
                { Keys.StringTable.cnq(), name },
                { Keys.StringTable.Vw_c92G8(), type },
                { Keys.StringTable.OfqWNsuW(), source },
                { Keys.StringTable.oOTrLQgH(), cleaned },
                { Keys.StringTable.cnr(), count.ToString() },
                { Keys.StringTable.WcQG0QLN(), note },
                { Keys.StringTable.DZivffDB(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.EiglU71y(), parameters);
        }


        public static void SendPlayEvent(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFFA9", "\uFFAA");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.PIiPZ8jO(), type },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.ckr(), source },
                { Keys.StringTable.BADRQlgH(), cleaned },
                { Keys.StringTable.ckm(), count.ToString() },
                { Keys.StringTable.eQ4MBrYp(), note },
                { Keys.StringTable.Toe4f5LO(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.V0N8666f(), parameters);
        }


        public static void SendTinyEvent(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.coi(), Keys.StringTable.sNd3IHuX() },
                { Keys.StringTable.xLLB4Fuz(), id.ToString() },
                { Keys.StringTable.tyJjv37g(), group },
                { Keys.StringTable.aq5HrT1s(), name },
                { Keys.StringTable.Er3wMIKW(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.PwppkjjR(), parameters);
        }


        /// <summary>
        /// Same shape as SendRangeEvent but with its own keys and event name. For example, 0 and
        /// 0.25 send "0", "0.25" and "0.25".
        /// </summary>
        public static void SendFloatEvent(string name, float start, float end, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.qgui9FaF(), Keys.StringTable.aW8v2x6m() },
                { Keys.StringTable.kDAO5f9i(), name },
                { Keys.StringTable.ngHfEmhZ(), start.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.CYNcD1px(), end.ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.RDwUDwYj(), (end - start).ToString(CultureInfo.InvariantCulture) },
                { Keys.StringTable.BtCzzI9h(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.FMy2Ps0R(), parameters);
        }


        /// <summary>
        /// Returns the JSON text instead of sending it. Both keys and values come out as JSON
        /// strings, including the flag and the count.
        /// </summary>
        public static string BuildEventPayload(string id, string name, string group, string type, string code, bool enabled, string count)
        {
            string cleaned = code.Replace("\x18", "\uFFB4");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.rwcXIk9Q(), id.ToString() },
                { Keys.StringTable.GwWZ8rDT(), name },
                { Keys.StringTable.ili326pz(), group },
                { Keys.StringTable.IA1nfb4F(), type },
                { Keys.StringTable.V8uJk3Ud(), cleaned },
                { Keys.StringTable.cmo(), string.Format(Keys.StringTable.cmp(), enabled ? 1 : 0) },
                { Keys.StringTable.igIuFxc8(), count.ToString() }
            };
            // Uses default Newtonsoft settings. Null values are written as JSON null, and
            // duplicate keys can't reach here because the dictionary initializer would already
            // have thrown.
            return JsonConvert.SerializeObject(parameters);
        }


        /// <summary>
        /// The body matches SendBasicEvent key for key and sends under the same event name, so the
        /// receiving side can't tell the two apart.
        /// </summary>
        public static void SendProgressEvent(string id, string name, string group, string count, string source, string detail, string note, string extra = "")
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.iBxK94LD(), Keys.StringTable.C1ZhVgHc() },
                { Keys.StringTable.rQ_LPw0J(), id.ToString() },
                { Keys.StringTable.oKxCXt9U(), group },
                { Keys.StringTable.coh(), name },
                { Keys.StringTable.UTp8hSbd(), count.ToString() },
                { Keys.StringTable.IWq_4tu9(), source },
                { Keys.StringTable.a5G_lIwO(), detail },
                { Keys.StringTable.tcAPfB0t(), note },
                { Keys.StringTable.YTHj9q6i(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.ELwI28nU(), parameters);
        }


        /// <summary>
        /// The cleaned code goes under the key that SendPurchaseEvent uses for its note. Changing
        /// that key affects both methods.
        /// </summary>
        public static void SendLevelEvent(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFFF9", "\b");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.PIiPZ8jO(), type },
                { Keys.StringTable.ckr(), source },
                { Keys.StringTable.X0WMm80s(), cleaned },
                { Keys.StringTable.ckm(), count.ToString() },
                { Keys.StringTable.eQ4MBrYp(), note },
                { Keys.StringTable.Toe4f5LO(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnb(), parameters);
        }


        /// <summary>
        /// The note is stored under the same key that the level events use for the cleaned code.
        /// </summary>
        public static void SendPurchaseEvent(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.X0WMm80s(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.iMFv2lzH(), parameters);
        }


        /// <summary>
        /// Identical to SendReplayRecord except for the character replaced in code. Both send the
        /// same keys under the same event name.
        /// </summary>
        public static void SendReplayEvent(string id, string name, string group, string type, string code, string source, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("!", "\x06");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oY927JvY(), Keys.StringTable.cmq() },
                { Keys.StringTable.IllRX1fT(), id.ToString() },
                { Keys.StringTable.rSZMYjrj(), group },
                { Keys.StringTable.cmr(), name },
                { Keys.StringTable.szDFHsn1(), type },
                { Keys.StringTable.cms(), cleaned },
                { Keys.StringTable.sxWDULjU(), source },
                { Keys.StringTable.VTXL1ZLm(), count.ToString() },
                { Keys.StringTable.YbDgXDbB(), note },
                { Keys.StringTable.DGNdnSOb(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmt(), parameters);
        }


        /// <summary>
        /// Both keys are resolved once, when the type is initialised. launchCountKey drives the
        /// milestone reports, while sessionCountKey is only incremented.
        /// </summary>
        private static readonly string launchCountKey = Keys.StringTable.gGleImKx();
        private static readonly string sessionCountKey = Keys.StringTable.cob();
        /// <summary>
        /// Adds one to the counter under sessionCountKey and never saves explicitly, so the value
        /// depends on a later PlayerPrefs.Save or a normal quit. It reports nothing and has no
        /// threshold check despite its name.
        /// </summary>
        public static void CountLaunchThreshold30()
        {
            var num = PlayerPrefs.GetInt(sessionCountKey, 0);
            num++;
            PlayerPrefs.SetInt(sessionCountKey, num);
        }


        /// <summary>
        /// Has the same body as the other CountLaunchThreshold methods, and all of them share
        /// sessionCountKey, so they bump one shared counter.
        /// </summary>
        public static void CountLaunchThreshold40()
        {
            var num = PlayerPrefs.GetInt(sessionCountKey, 0);
            num++;
            PlayerPrefs.SetInt(sessionCountKey, num);
        }


        /// <summary>
        /// The replacement is case-sensitive, so only an uppercase match in code is changed.
        /// </summary>
        public static void SendReplayRecord(string id, string name, string group, string type, string code, string source, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("B", "\uFFFA");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oY927JvY(), Keys.StringTable.cmq() },
                { Keys.StringTable.IllRX1fT(), id.ToString() },
                { Keys.StringTable.rSZMYjrj(), group },
                { Keys.StringTable.cmr(), name },
                { Keys.StringTable.szDFHsn1(), type },
                { Keys.StringTable.cms(), cleaned },
                { Keys.StringTable.sxWDULjU(), source },
                { Keys.StringTable.VTXL1ZLm(), count.ToString() },
                { Keys.StringTable.YbDgXDbB(), note },
                { Keys.StringTable.DGNdnSOb(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmt(), parameters);
        }


        /// <summary>
        /// This has no note or extra fields, but it uses the same leading pair and the same id,
        /// group, name, type and source keys as SendLevelEvent.
        /// </summary>
        public static void SendCompactLevelEvent(string id, string name, string group, string type, string source, string code, string count)
        {
            string cleaned = code.Replace("\uFFC4", "\uFFCB");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.PIiPZ8jO(), type },
                { Keys.StringTable.ckr(), source },
                { Keys.StringTable.X0WMm80s(), cleaned },
                { Keys.StringTable.ckm(), count.ToString() }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.y99fgTwb(), parameters);
        }


        /// <summary>
        /// This shares its keys and event name with SendScoreEvent2 and SendScoreEvent. Only the
        /// replacement applied to code differs.
        /// </summary>
        public static void SendSessionEndEvent(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFF9E", "\r");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oCmyxUnB(), Keys.StringTable.OBKLuTf_() },
                { Keys.StringTable.Cdn7HMz4(), id.ToString() },
                { Keys.StringTable.vJtZjG1x(), group },
                { Keys.StringTable.w0oY2_XG(), name },
                { Keys.StringTable.UyvzhtdQ(), type },
                { Keys.StringTable.bXV7fT3d(), source },
                { Keys.StringTable.baOFdpN4(), detail },
                { Keys.StringTable.ZQoyTOcq(), cleaned },
                { Keys.StringTable.T4vOJt6a(), count.ToString() },
                { Keys.StringTable.EsMMAGIu(), note },
                { Keys.StringTable.MAzRoGTs(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmm(), parameters);
        }


        /// <summary>
        /// The caller's dictionary is changed in place. Add throws ArgumentException if the caller
        /// already put this key in it, and the dictionary then goes unsent.
        /// </summary>
        public static void AddDefaultEventAndSend(Dictionary<string, string> parameters)
        {
            // This key and value are the same pair that starts most of the other payloads here, so
            // events sent through this path carry it as well.
            parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.hTq5enWV(), parameters);
        }


        /// <summary>
        /// Increments the stored counter under launchCountKey on every call and reports milestones
        /// of it. The count argument only fills a parameter and does not drive the counter.
        /// </summary>
        public static void TrackSessionCounterAndReport(string count)
        {
            // A missing key reads as 0, so the first call stores 1 and reports milestone 1.
            var num = PlayerPrefs.GetInt(launchCountKey, 0);
            num++;
            PlayerPrefs.SetInt(launchCountKey, num);
            // Saves straight away so the incremented count survives a crash or kill before Unity's
            // own save on quit. The milestone check below reads the value just written.
            PlayerPrefs.Save();
            // Throttles milestone reports: every count from 1 to 15 is sent, and after that only
            // multiples of 5. For example 14, 15, 20 and 25 are reported, while 16 to 19 are
            // skipped. The counter is still stored and saved before this check, so skipped
            // launches keep counting.
            if (num > 15 && num % 5 != 0) return;
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.DFMegXly(), string.Format(Keys.StringTable.zPwDqu5I(), num) },
                { Keys.StringTable.ckm(), count.ToString() }
            };
            // The event name itself is built from the milestone count, so each reported milestone
            // arrives as a distinct event name rather than one name with a changing field.
            AppsFlyerTracker.SendEventBatches(string.Format(Keys.StringTable.i3vBgnOU(), num), parameters);
        }


        /// <summary>
        /// Turns every comma in code into a dot, for example "1,5" becomes "1.5". A value with both
        /// separators, such as "1.234,5", becomes "1.234.5".
        /// </summary>
        public static void SendDecimalEvent(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace(",", ".");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7() },
                { Keys.StringTable.zpzLQE_b(), id.ToString() },
                { Keys.StringTable.PIiPZ8jO(), type },
                { Keys.StringTable.Xr2yIALO(), name },
                { Keys.StringTable.Od0N9b4k(), group },
                { Keys.StringTable.ckr(), source },
                { Keys.StringTable.BADRQlgH(), cleaned },
                { Keys.StringTable.ckm(), count.ToString() },
                { Keys.StringTable.eQ4MBrYp(), note },
                { Keys.StringTable.Toe4f5LO(), extra }
            };
            // This sends under the same event name and keys as SendPlayEvent.
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.V0N8666f(), parameters);
        }


        public static void SendScoreEvent(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
        {
            // Replace is applied once, not repeatedly, so a replaced character produced by this
            // call is never itself replaced again.
            string cleaned = code.Replace("\uFFAA", "\uFFF0");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.oCmyxUnB(), Keys.StringTable.OBKLuTf_() },
                { Keys.StringTable.Cdn7HMz4(), id.ToString() },
                { Keys.StringTable.vJtZjG1x(), group },
                { Keys.StringTable.w0oY2_XG(), name },
                { Keys.StringTable.UyvzhtdQ(), type },
                { Keys.StringTable.bXV7fT3d(), source },
                { Keys.StringTable.baOFdpN4(), detail },
                { Keys.StringTable.ZQoyTOcq(), cleaned },
                { Keys.StringTable.T4vOJt6a(), count.ToString() },
                { Keys.StringTable.EsMMAGIu(), note },
                { Keys.StringTable.MAzRoGTs(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cmm(), parameters);
        }


        /// <summary>
        /// Writes to the same key as the other CountLaunchThreshold methods. The number in the name
        /// is not used anywhere in the body.
        /// </summary>
        public static void CountLaunchThreshold80()
        {
            var num = PlayerPrefs.GetInt(sessionCountKey, 0);
            num++;
            PlayerPrefs.SetInt(sessionCountKey, num);
        }


        public static void SendAchievementEvent(string id, string name, string group, string note)
        {
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.lxfu2Lrc(), Keys.StringTable.cok() },
                { Keys.StringTable.sItlhLaD(), id.ToString() },
                { Keys.StringTable.et6mh67a(), group },
                { Keys.StringTable.OjiW82Aq(), name },
                { Keys.StringTable.I0zJYOS3(), note }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.yXRNBom5(), parameters);
        }


        /// <summary>
        /// Uses its own key set and event name, shared with no other method shown here.
        /// </summary>
        public static void SendTutorialEvent(string id, string name, string group, string type, string source, string code, string count, string note, string extra = "")
        {
            string cleaned = code.Replace("\uFFB7", "G");
            var parameters = new Dictionary<string, string>
            {
                { Keys.StringTable.HZZGX9Gn(), Keys.StringTable.yTww5HMa() },
                { Keys.StringTable.col(), id.ToString() },
                { Keys.StringTable.TPQBD41O(), group },
                { Keys.StringTable.XX1kGNTN(), name },
                { Keys.StringTable.com(), type },
                { Keys.StringTable.he1tktKQ(), source },
                { Keys.StringTable.vNoidRvM(), cleaned },
                { Keys.StringTable.sMJMyER2(), count.ToString() },
                { Keys.StringTable.eO_zT3lu(), note },
                { Keys.StringTable.AjZk9tPf(), extra }
            };
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.gsxzhM6a(), parameters);
        }

	/// <summary>
	/// Builds an eleven-entry map and hands it to the tracker. userId, value and detail are
	/// dereferenced, so passing null for any of them throws NullReferenceException before anything
	/// is sent.
	/// </summary>
	public static void ReportSessionStart(string userId, string sessionId, string appVersion, string platform, string detail, string category, string label, string value, string source, string extra = "")
	{
		// String.Replace swaps every occurrence of the character, not just the first, and returns
		// a new string, leaving detail unchanged.
		string sanitized = detail.Replace('O', '\u0003');
		// Dictionary.Add throws if two table keys resolve to the same string, so the key getters
		// used in one map must stay distinct.
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.l5hW1kVf(), Keys.StringTable.P0TOIBN1());
		dictionary.Add(Keys.StringTable.WytUsax7(), userId.ToString());
		dictionary.Add(Keys.StringTable.XfTfqq_0(), appVersion);
		dictionary.Add(Keys.StringTable.t_Zq_PqU(), sessionId);
		dictionary.Add(Keys.StringTable.EeI9ZE8d(), sanitized);
		dictionary.Add(Keys.StringTable.fYDdDLpd(), category);
		dictionary.Add(Keys.StringTable.ruYAB2sw(), label);
		dictionary.Add(Keys.StringTable.yjNI_i6Q(), platform);
		dictionary.Add(Keys.StringTable.ycIfQP2W(), value.ToString());
		dictionary.Add(Keys.StringTable.ihHqGh3c(), source);
		dictionary.Add(Keys.StringTable.C4rykKYz(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable._1vFPi7Y(), dictionary);
	}

	/// <summary>
	/// The parameter order differs from ReportSessionStart: category and label come before detail.
	/// Callers passing positionally must follow this signature.
	/// </summary>
	public static void ReportLevelProgress(string userId, string sessionId, string appVersion, string platform, string category, string label, string detail, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('~', '\u0555');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.R0z4fyqK(), Keys.StringTable.cnt());
		dictionary2.Add(Keys.StringTable.cnu(), userId.ToString());
		dictionary2.Add(Keys.StringTable.paFNLJ5k(), appVersion);
		dictionary2.Add(Keys.StringTable.WlRbjRD6(), sessionId);
		dictionary2.Add(Keys.StringTable.nC9iGpFC(), platform);
		dictionary2.Add(Keys.StringTable.tCjjLe6V(), category);
		dictionary2.Add(Keys.StringTable.GsmcM5vf(), label);
		dictionary2.Add(Keys.StringTable.lBiXFDd_(), sanitized);
		dictionary2.Add(Keys.StringTable.pcF432JK(), value.ToString());
		dictionary2.Add(Keys.StringTable.C1R4ETwr(), source);
		dictionary2.Add(Keys.StringTable.RWGWonhk(), extra);
		Dictionary<string, string> dictionary3 = dictionary2;
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnv(), dictionary3);
	}

	/// <summary>
	/// Only five entries. It has no platform, and detail is sent without any character replacement.
	/// </summary>
	public static void ReportShortEvent(string userId, string sessionId, string appVersion, string detail)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.lxfu2Lrc(), Keys.StringTable.cok());
		dictionary.Add(Keys.StringTable.sItlhLaD(), userId.ToString());
		dictionary.Add(Keys.StringTable.et6mh67a(), appVersion);
		dictionary.Add(Keys.StringTable.OjiW82Aq(), sessionId);
		dictionary.Add(Keys.StringTable.I0zJYOS3(), detail);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.yXRNBom5(), dictionary);
	}

	/// <summary>
	/// Uses the same keys and event name as ReportSessionStart and ReportTutorialStep. Only the
	/// character replaced in detail differs, so downstream the three are told apart only by payload
	/// content.
	/// </summary>
	public static void ReportPlayerAction(string userId, string sessionId, string appVersion, string platform, string detail, string category, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('\u001e', '\u001c');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.l5hW1kVf(), Keys.StringTable.P0TOIBN1());
		dictionary2.Add(Keys.StringTable.WytUsax7(), userId.ToString());
		dictionary2.Add(Keys.StringTable.XfTfqq_0(), appVersion);
		dictionary2.Add(Keys.StringTable.t_Zq_PqU(), sessionId);
		dictionary2.Add(Keys.StringTable.EeI9ZE8d(), sanitized);
		dictionary2.Add(Keys.StringTable.fYDdDLpd(), category);
		dictionary2.Add(Keys.StringTable.ruYAB2sw(), label);
		dictionary2.Add(Keys.StringTable.yjNI_i6Q(), platform);
		dictionary2.Add(Keys.StringTable.ycIfQP2W(), value.ToString());
		dictionary2.Add(Keys.StringTable.ihHqGh3c(), source);
		dictionary2.Add(Keys.StringTable.C4rykKYz(), extra);
		Dictionary<string, string> dictionary3 = dictionary2;
		AppsFlyerTracker.SendEventBatches(Keys.StringTable._1vFPi7Y(), dictionary3);
	}

	/// <summary>
	/// ReportRewardClaim, ReportRewardSkip and ReportSocialShare2 share keys and an event name.
	/// They differ only in which character of detail is replaced.
	/// </summary>
	public static void ReportRewardClaim(string userId, string sessionId, string appVersion, string platform, string detail, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('[', '\u00a6');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.X0WMm80s(), sanitized);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), dictionary);
	}

	public static void ReportRewardSkip(string userId, string sessionId, string appVersion, string platform, string detail, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('¥', '6');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary2.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary2.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary2.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary2.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary2.Add(Keys.StringTable.X0WMm80s(), sanitized);
		dictionary2.Add(Keys.StringTable.ckr(), label);
		dictionary2.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary2.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary2.Add(Keys.StringTable.Toe4f5LO(), extra);
		Dictionary<string, string> dictionary3 = dictionary2;
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), dictionary3);
	}

	/// <summary>
	/// The same key set and event name as ReportSessionStart. Here commas in detail are replaced.
	/// </summary>
	public static void ReportTutorialStep(string userId, string sessionId, string appVersion, string platform, string detail, string category, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace(',', '\u0006');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.l5hW1kVf(), Keys.StringTable.P0TOIBN1());
		dictionary.Add(Keys.StringTable.WytUsax7(), userId.ToString());
		dictionary.Add(Keys.StringTable.XfTfqq_0(), appVersion);
		dictionary.Add(Keys.StringTable.t_Zq_PqU(), sessionId);
		dictionary.Add(Keys.StringTable.EeI9ZE8d(), sanitized);
		dictionary.Add(Keys.StringTable.fYDdDLpd(), category);
		dictionary.Add(Keys.StringTable.ruYAB2sw(), label);
		dictionary.Add(Keys.StringTable.yjNI_i6Q(), platform);
		dictionary.Add(Keys.StringTable.ycIfQP2W(), value.ToString());
		dictionary.Add(Keys.StringTable.ihHqGh3c(), source);
		dictionary.Add(Keys.StringTable.C4rykKYz(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable._1vFPi7Y(), dictionary);
	}

	/// <summary>
	/// Sends a caller-built parameter map as-is, plus one fixed entry. A null map throws at the Add
	/// call.
	/// </summary>
	public static void ReportRawEvent(Dictionary<string, string> parameters)
	{
		// This adds to the caller's own dictionary, so the caller sees the extra entry afterwards.
		// Dictionary.Add throws ArgumentException if that key is already present, so passing the
		// same map a second time fails.
		parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.hTq5enWV(), parameters);
	}

	/// <summary>
	/// Sends only the four identity fields and no detail, so there is nothing to replace.
	/// </summary>
	public static void ReportErrorEvent(string userId, string sessionId, string appVersion, string platform)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.TBzVRbgb(), dictionary);
	}

	public static void ReportBatchEvent(Dictionary<string, string> parameters)
	{
		// This mutates the caller's dictionary in the same way as ReportRawEvent. A map that
		// already holds this key makes Add throw before anything is sent.
		parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.hTq5enWV(), parameters);
	}

	/// <summary>
	/// detail goes out unmodified. value is placed before label, unlike most reporters.
	/// </summary>
	public static void ReportCustomEvent(string userId, string sessionId, string appVersion, string value, string label, string source, string detail, string extra = "")
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.ahCUdhNy(), Keys.StringTable.whcIOHmJ());
		dictionary.Add(Keys.StringTable.MQfLrGoj(), userId.ToString());
		dictionary.Add(Keys.StringTable.yy2A0GzT(), appVersion);
		dictionary.Add(Keys.StringTable.oAVpEqSL(), sessionId);
		dictionary.Add(Keys.StringTable.Th4YMbU7(), value.ToString());
		dictionary.Add(Keys.StringTable.cnc(), label);
		dictionary.Add(Keys.StringTable.UUx5jI_u(), source);
		dictionary.Add(Keys.StringTable.hqQq65v7(), detail);
		dictionary.Add(Keys.StringTable.OWD22BBD(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.P9Lj4_Jh(), dictionary);
	}

	/// <summary>
	/// platform is added before sessionId and appVersion here. Dictionary order does not change
	/// which keys are sent.
	/// </summary>
	public static void ReportStoreOpen(string userId, string sessionId, string appVersion, string platform, string label, string detail, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('¤', '\u0006');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.BADRQlgH(), sanitized);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.pkirKRed(), dictionary);
		// The same value string is sent in the event and then handed to the session counter, so
		// both see identical input.
		TrackSessionCounterAndReport(value);
	}

	public static void TrackLaunchCount2(string source)
	{
		// A missing key reads as 0, so the first launch stores 1.
		int num = PlayerPrefs.GetInt(launchCountKey, 0);
		num++;
		PlayerPrefs.SetInt(launchCountKey, num);
		PlayerPrefs.Save();
		// The counter is saved before the check, so the stored count advances even when no event
		// goes out. Events fire on every fifth launch: counts 5, 10, 15 pass num % 5 == 0, while 1
		// to 4 and 6 to 9 send nothing.
		if (num <= -49 || num % 5 == 0)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			dictionary.Add(Keys.StringTable.cmi(), Keys.StringTable.fdzWVfBK());
			// The count is formatted into both a parameter value and the event name below, so each
			// milestone, such as 5 or 10, reports under its own event name.
			dictionary.Add(Keys.StringTable.cmj(), string.Format(Keys.StringTable.spD_y8zH(), num));
			dictionary.Add(Keys.StringTable.TkPChqYK(), source.ToString());
			AppsFlyerTracker.SendEventBatches(string.Format(Keys.StringTable.RV36rWHP(), num), dictionary);
		}
	}

	/// <summary>
	/// Has no source or extra parameters, so the map holds eight entries.
	/// </summary>
	public static void ReportAdLoad(string userId, string sessionId, string appVersion, string platform, string label, string detail, string value)
	{
		string sanitized = detail.Replace('\'', '\u001c');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.Ilhd6U0L(), Keys.StringTable.wgVWoB42());
		dictionary2.Add(Keys.StringTable.Rmh_MwAZ(), userId.ToString());
		dictionary2.Add(Keys.StringTable.dpYpyYfE(), appVersion);
		dictionary2.Add(Keys.StringTable.cmz(), sessionId);
		dictionary2.Add(Keys.StringTable.cna(), platform);
		dictionary2.Add(Keys.StringTable.gWPboraJ(), label);
		dictionary2.Add(Keys.StringTable.kHf3cmKk(), sanitized);
		dictionary2.Add(Keys.StringTable.j7qWyH8x(), value.ToString());
		Dictionary<string, string> dictionary3 = dictionary2;
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.ZH6Tj3Gi(), dictionary3);
	}

	public static void ReportSocialShare2(string userId, string sessionId, string appVersion, string platform, string detail, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace(',', '.');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.X0WMm80s(), sanitized);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), dictionary);
	}

	/// <summary>
	/// Returns JSON instead of sending it. The bool becomes 1 or 0 through a format string: true
	/// formats argument 1, false formats argument 0.
	/// </summary>
	public static string BuildUserProfileJson(string userId, string appVersion, string platform, string label, string detail, bool enabled, string value)
	{
		string sanitized = detail.Replace('ã', 'x');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.l8CiUJnJ(), userId.ToString());
		dictionary2.Add(Keys.StringTable.Ja2gmBP9(), appVersion);
		dictionary2.Add(Keys.StringTable.OJWJfXtk(), platform);
		dictionary2.Add(Keys.StringTable.iofXOSMz(), label);
		dictionary2.Add(Keys.StringTable.kimqAJFb(), sanitized);
		dictionary2.Add(Keys.StringTable.EGTbLcXe(), string.Format(Keys.StringTable.coc(), enabled ? 1 : 0));
		dictionary2.Add(Keys.StringTable.JQpJXtcq(), value.ToString());
		// JsonConvert serializes a Dictionary<string,string> as a flat JSON object with one string
		// property per entry.
		return JsonConvert.SerializeObject(dictionary2);
	}

	/// <summary>
	/// Has its own key set and event name, separate from ReportSocialShare2.
	/// </summary>
	public static void ReportSocialShare(string userId, string sessionId, string appVersion, string platform, string detail, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('=', '\u0003');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Elzc9MuV(), Keys.StringTable.ib1uiDH9());
		dictionary.Add(Keys.StringTable.J0xsUIO_(), userId.ToString());
		dictionary.Add(Keys.StringTable.tVGeZNKm(), appVersion);
		dictionary.Add(Keys.StringTable.YsqMTXqD(), sessionId);
		dictionary.Add(Keys.StringTable.drFLshIF(), platform);
		dictionary.Add(Keys.StringTable.gp7eji19(), sanitized);
		dictionary.Add(Keys.StringTable.I7JiNonG(), label);
		dictionary.Add(Keys.StringTable.cmk(), value.ToString());
		dictionary.Add(Keys.StringTable.k0eF7FPi(), source);
		dictionary.Add(Keys.StringTable.cml(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.tkXBehig(), dictionary);
	}

	/// <summary>
	/// The setting string is sent as given, with no replacement.
	/// </summary>
	public static void ReportSettingsChange(string userId, string sessionId, string appVersion, string setting)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.coi(), Keys.StringTable.sNd3IHuX());
		dictionary.Add(Keys.StringTable.xLLB4Fuz(), userId.ToString());
		dictionary.Add(Keys.StringTable.tyJjv37g(), appVersion);
		dictionary.Add(Keys.StringTable.aq5HrT1s(), sessionId);
		dictionary.Add(Keys.StringTable.Er3wMIKW(), setting);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.PwppkjjR(), dictionary);
	}

	/// <summary>
	/// Has no detail field. The other eight fields reuse the reporter keys.
	/// </summary>
	public static void ReportMatchResult(string userId, string sessionId, string appVersion, string value, string label, string source, string platform, string extra = "")
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.AsfbsHZV(), dictionary);
	}

	/// <summary>
	/// Uses the same keys as BuildUserProfileJson, so the two produce identically shaped JSON and
	/// differ only in the detail replacement.
	/// </summary>
	public static string BuildSessionJson3(string userId, string appVersion, string platform, string label, string detail, bool enabled, string value)
	{
		string sanitized = detail.Replace('\u0015', '\n');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.l8CiUJnJ(), userId.ToString());
		dictionary2.Add(Keys.StringTable.Ja2gmBP9(), appVersion);
		dictionary2.Add(Keys.StringTable.OJWJfXtk(), platform);
		dictionary2.Add(Keys.StringTable.iofXOSMz(), label);
		dictionary2.Add(Keys.StringTable.kimqAJFb(), sanitized);
		dictionary2.Add(Keys.StringTable.EGTbLcXe(), string.Format(Keys.StringTable.coc(), enabled ? 1 : 0));
		dictionary2.Add(Keys.StringTable.JQpJXtcq(), value.ToString());
		return JsonConvert.SerializeObject(dictionary2);
	}

	/// <summary>
	/// Replaces NUL characters in detail before it is sent.
	/// </summary>
	public static void ReportCrashEvent(string userId, string sessionId, string appVersion, string platform, string category, string detail, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('\0', '´');
		Dictionary<string, string> dictionary2 = new Dictionary<string, string>();
		dictionary2.Add(Keys.StringTable.HZZGX9Gn(), Keys.StringTable.yTww5HMa());
		dictionary2.Add(Keys.StringTable.col(), userId.ToString());
		dictionary2.Add(Keys.StringTable.TPQBD41O(), appVersion);
		dictionary2.Add(Keys.StringTable.XX1kGNTN(), sessionId);
		dictionary2.Add(Keys.StringTable.com(), platform);
		dictionary2.Add(Keys.StringTable.he1tktKQ(), category);
		dictionary2.Add(Keys.StringTable.vNoidRvM(), sanitized);
		dictionary2.Add(Keys.StringTable.sMJMyER2(), value.ToString());
		dictionary2.Add(Keys.StringTable.eO_zT3lu(), source);
		dictionary2.Add(Keys.StringTable.AjZk9tPf(), extra);
		Dictionary<string, string> dictionary3 = dictionary2;
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.gsxzhM6a(), dictionary3);
	}

	public static void ReportLevelStart(string userId, string sessionId, string appVersion, string platform, string category, string detail, string value)
	{
		string sanitized = detail.Replace('?', '\u00ae');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.k2EiJ9uk(), Keys.StringTable.b0IlVsrh());
		dictionary.Add(Keys.StringTable.mjdjw6XY(), userId.ToString());
		dictionary.Add(Keys.StringTable.C66kuEGH(), appVersion);
		dictionary.Add(Keys.StringTable.CUIQp_T4(), sessionId);
		dictionary.Add(Keys.StringTable.GZPaWtPl(), platform);
		dictionary.Add(Keys.StringTable.NyR5MNbC(), category);
		dictionary.Add(Keys.StringTable.eiPSIpSW(), sanitized);
		dictionary.Add(Keys.StringTable.xRC7eY6H(), value.ToString());
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.ROrVW4rd(), dictionary);
	}

	/// <summary>
	/// Uses a different header value from the reporters that share this first key, with one extra
	/// feature entry.
	/// </summary>
	public static void ReportFeatureUse(string userId, string sessionId, string appVersion, string feature)
	{
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.toJ8PgNX(), feature);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.dwX72fJl(), dictionary);
	}

	public static void ReportTimedAction(string userId, string sessionId, string appVersion, string platform, string detail, string category, string label, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('"', '\u009a');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.BiBIvTjB(), Keys.StringTable.YWe91maD());
		dictionary.Add(Keys.StringTable.W7x0VPrF(), userId.ToString());
		dictionary.Add(Keys.StringTable.Ew0lyvfq(), appVersion);
		dictionary.Add(Keys.StringTable.OS4WzZop(), sessionId);
		dictionary.Add(Keys.StringTable.HRncKxc7(), sanitized);
		dictionary.Add(Keys.StringTable.VViQ1xsV(), category);
		dictionary.Add(Keys.StringTable.jgiRCdyP(), label);
		dictionary.Add(Keys.StringTable.cU2Dcar4(), platform);
		dictionary.Add(Keys.StringTable.Fn3DHPtp(), value.ToString());
		dictionary.Add(Keys.StringTable.wpepTR0W(), source);
		dictionary.Add(Keys.StringTable.HPHtzyjj(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.PxJqWMqR(), dictionary);
	}

	/// <summary>
	/// Uses the reporter keys rather than the profile keys, so its JSON property names match the
	/// event payloads.
	/// </summary>
	public static string BuildDeviceJson(string userId, string appVersion, string platform, string label, string detail, bool enabled, string value)
	{
		string sanitized = detail.Replace('3', '\u001c');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.X0WMm80s(), sanitized);
		dictionary.Add(Keys.StringTable.h1ZTlvh8(), string.Format(Keys.StringTable.zPwDqu5I(), enabled ? 1 : 0));
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		return JsonConvert.SerializeObject(dictionary);
	}

	/// <summary>
	/// Uses the same header value as ReportFeatureUse, with the full reporter field set and its own
	/// event name.
	/// </summary>
	public static void ReportPromoView(string userId, string sessionId, string appVersion, string feature, string platform, string label, string detail, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('P', '\u000c');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.toJ8PgNX(), feature);
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.X0WMm80s(), sanitized);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnb(), dictionary);
	}

	/// <summary>
	/// Uses the same keys and event name as ReportStoreOpen, but a different replacement for
	/// detail.
	/// </summary>
	public static void ReportScreenView(string userId, string sessionId, string appVersion, string platform, string label, string detail, string value, string source, string extra = "")
	{
		string sanitized = detail.Replace('P', '\u00a7');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		dictionary.Add(Keys.StringTable.zpzLQE_b(), userId.ToString());
		dictionary.Add(Keys.StringTable.PIiPZ8jO(), platform);
		dictionary.Add(Keys.StringTable.Xr2yIALO(), sessionId);
		dictionary.Add(Keys.StringTable.Od0N9b4k(), appVersion);
		dictionary.Add(Keys.StringTable.ckr(), label);
		dictionary.Add(Keys.StringTable.BADRQlgH(), sanitized);
		dictionary.Add(Keys.StringTable.ckm(), value.ToString());
		dictionary.Add(Keys.StringTable.eQ4MBrYp(), source);
		dictionary.Add(Keys.StringTable.Toe4f5LO(), extra);
		AppsFlyerTracker.SendEventBatches(Keys.StringTable.pkirKRed(), dictionary);
		// Reports first and then updates the session counter, in the same order as
		// ReportStoreOpen.
		TrackSessionCounterAndReport(value);
	}

	/// <summary>
	/// Uses its own key set and format string, so its JSON shape is independent of the other
	/// builders.
	/// </summary>
	public static string BuildInstallJson(string userId, string appVersion, string platform, string label, string detail, bool enabled, string value)
	{
		string sanitized = detail.Replace('\u0015', '=');
		Dictionary<string, string> dictionary = new Dictionary<string, string>();
		dictionary.Add(Keys.StringTable.xZ2ksuDi(), userId.ToString());
		dictionary.Add(Keys.StringTable.TIG4IW9G(), appVersion);
		dictionary.Add(Keys.StringTable.lkkPX0aC(), platform);
		dictionary.Add(Keys.StringTable.TWPJbUVJ(), label);
		dictionary.Add(Keys.StringTable.Mj7NSNU0(), sanitized);
		dictionary.Add(Keys.StringTable.n12bLCsY(), string.Format(Keys.StringTable.noW4Jmx_(), enabled ? 1 : 0));
		dictionary.Add(Keys.StringTable.qCh9Fhb3(), value.ToString());
		return JsonConvert.SerializeObject(dictionary);
	}

	public static void TrackOpenCount()
	{
		// There is no PlayerPrefs.Save call here, so the new count is written to disk only when
		// PlayerPrefs is next saved. Until then it can be lost if the app is killed.
		int num = PlayerPrefs.GetInt(sessionCountKey, 0);
		num++;
		PlayerPrefs.SetInt(sessionCountKey, num);
	}

        public static void ReportRetentionEvent(string id, string category, string name, string stage) {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Fhvm67L9(), StringTable.SSLcki_7() },
                { StringTable.zpzLQE_b(), id.ToString() },
                { StringTable.Od0N9b4k(), name },
                { StringTable.Xr2yIALO(), category },
                { StringTable.PIiPZ8jO(), stage }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.TBzVRbgb(), parameters);
        }

        public static void SendDetailedEvent(string eventId, string category, string action, string label, string detail, string source, string status, string value, string extra = "") {
            string input = detail.Replace((char)186, '_');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.oY927JvY(), StringTable.cmq() },
                { StringTable.IllRX1fT(), eventId.ToString() },
                { StringTable.rSZMYjrj(), action },
                { StringTable.cmr(), category },
                { StringTable.szDFHsn1(), label },
                { StringTable.cms(), input },
                { StringTable.sxWDULjU(), source },
                { StringTable.VTXL1ZLm(), status.ToString() },
                { StringTable.YbDgXDbB(), value },
                { StringTable.DGNdnSOb(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.cmt(), parameters);
        }

        public static void TrackLaunchMilestone(string source) {

            int newCount = PlayerPrefs.GetInt(launchCountKey, 0) + 1;

            PlayerPrefs.SetInt(launchCountKey, newCount);
            PlayerPrefs.Save();

            if (newCount > 34)
            {
                if (newCount % 5 != 0) {
                    return;
                }
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.cmi(), StringTable.fdzWVfBK() },
                { StringTable.cmj(), string.Format(StringTable.spD_y8zH(), newCount) },
                { StringTable.TkPChqYK(), source.ToString() },
            };

            AppsFlyerTracker.SendEventBatches(string.Format(StringTable.RV36rWHP(), newCount), parameters);
        }

        public static void ReportInstallEvent2(string installId, string campaign, string channel, string note)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.pZ97j6UI(), StringTable.cnl() },
                { StringTable.DdPzQz9s(), installId.ToString() },
                { StringTable.cnm(), channel },
                { StringTable.j2aubUa9(), campaign },
                { StringTable.DeLKnfbv(), note }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.r8Mjx0Ym(), parameters);
        }

        public static void ReportPurchaseDetails(string id, string category, string name, string type, string stage, string detail, string status, string result, string extra = "")
        {
            string input = detail.Replace('\uFFF2', '\uFFF2');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.kagN9JuR(), StringTable.cno() },
                { StringTable.cnp(), id.ToString() },
                { StringTable.O5zbGTNU(), name },
                { StringTable.cnq(), category },
                { StringTable.Vw_c92G8(), type },
                { StringTable.OfqWNsuW(), stage },
                { StringTable.oOTrLQgH(), input },
                { StringTable.cnr(), status.ToString() },
                { StringTable.WcQG0QLN(), result },
                { StringTable.DZivffDB(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.EiglU71y(), parameters);
        }

        public static void ReportStartupDetails(string id, string category, string name, string state, string detail, string type, string level, string source, string result, string extra = "")
        {
            string input = detail.Replace('"', '\uFFA1');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.ElIcGnb1(), StringTable.spgLL_KL() },
                { StringTable.pOWGDvki(), id.ToString() },
                { StringTable.cnd(), name },
                { StringTable.OH2VD8CB(), category },
                { StringTable.cne(), input },
                { StringTable.EehAFeH_(), type },
                { StringTable.YKfgzbP9(), level },
                { StringTable.g_DnTqS_(), state },
                { StringTable.zDRgd17a(), source.ToString() },
                { StringTable.fNlVLu3m(), result },
                { StringTable.LRBynpvV(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.TMydtlKs(), parameters);
        }

        public static void ReportLevelDetails(string id, string category, string name, string stage, string detail, string difficulty, string status, string result, string extra = "")
        {
            string input = detail.Replace('`', '0');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Fhvm67L9(), StringTable.SSLcki_7() },
                { StringTable.zpzLQE_b(), id.ToString() },
                { StringTable.Od0N9b4k(), name },
                { StringTable.Xr2yIALO(), category },
                { StringTable.PIiPZ8jO(), stage },
                { StringTable.X0WMm80s(), input },
                { StringTable.ckr(), difficulty },
                { StringTable.ckm(), status.ToString() },
                { StringTable.eQ4MBrYp(), result },
                { StringTable.Toe4f5LO(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.nGD9u6Ev(), parameters);
        }

        public static void ReportPlaceholder(string id, string category, string name, string type, string stage, string extra)
        {
        }

        public static void ReportSessionEnd2(string id, string category, string name, string state, string detail, string type, string level, string source, string result, string extra = "")
        {
            string input = detail.Replace('\r', '@');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.ElIcGnb1(), StringTable.spgLL_KL() },
                { StringTable.pOWGDvki(), id.ToString() },
                { StringTable.cnd(), name },
                { StringTable.OH2VD8CB(), category },
                { StringTable.cne(), input },
                { StringTable.EehAFeH_(), type },
                { StringTable.YKfgzbP9(), level },
                { StringTable.g_DnTqS_(), state },
                { StringTable.zDRgd17a(), source.ToString() },
                { StringTable.fNlVLu3m(), result },
                { StringTable.LRBynpvV(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.TMydtlKs(), parameters);
        }

        public static void ReportErrorDetails(string id, string category, string name, string type, string stage, string detail, string status, string result, string extra = "")
        {
            string input = detail.Replace('.', (char)130);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.kagN9JuR(), StringTable.cno() },
                { StringTable.cnp(), id.ToString() },
                { StringTable.O5zbGTNU(), name },
                { StringTable.cnq(), category },
                { StringTable.Vw_c92G8(), type },
                { StringTable.OfqWNsuW(), stage },
                { StringTable.oOTrLQgH(), input },
                { StringTable.cnr(), status.ToString() },
                { StringTable.WcQG0QLN(), result },
                { StringTable.DZivffDB(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.EiglU71y(), parameters);
        }

        public static void ReportMilestone(string id, string category, string version, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.sHQ9SyIP(), StringTable.qxLiIYo2() },
                { StringTable.cnn(), id.ToString() },
                { StringTable.wd53qq5J(), version },
                { StringTable.o8ym56Q_(), category },
                { StringTable.FkeJz_nJ(), detail }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.TrSqkRkE(), parameters);
        }

        public static void ReportProgress(string id, string category, string version, string detail)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.sHQ9SyIP(), StringTable.qxLiIYo2() },
                { StringTable.cnn(), id.ToString() },
                { StringTable.wd53qq5J(), version },
                { StringTable.o8ym56Q_(), category },
                { StringTable.FkeJz_nJ(), detail }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.TrSqkRkE(), parameters);
        }

        public static void ReportAdImpression(string placementId, string adUnit, string network, string value)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.tue02XW7(), StringTable.kWvS1OVP() },
                { StringTable.opGXQ1Yc(), placementId.ToString() },
                { StringTable.Lv5MrjoB(), network },
                { StringTable.uXlZonEP(), adUnit },
                { StringTable.uhAlJvKF(), value }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.I22jZNvQ(), parameters);
        }

        public static void ReportEmptyEvent(string id, string category, string name, string type, string stage, string extra)
        {
        }

        public static void ReportAdClick(string placementId, string adUnit, string network, string value)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.tue02XW7(), StringTable.kWvS1OVP() },
                { StringTable.opGXQ1Yc(), placementId.ToString() },
                { StringTable.Lv5MrjoB(), network },
                { StringTable.uXlZonEP(), adUnit },
                { StringTable.uhAlJvKF(), value }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.I22jZNvQ(), parameters);
        }

        public static void TrackLaunchCount(string source) {

            int newCount = PlayerPrefs.GetInt(launchCountKey, 0) + 1;

            PlayerPrefs.SetInt(launchCountKey, newCount);
            PlayerPrefs.Save();

            if (newCount > 27)
            {
                if (newCount % 5 != 0) {
                    return;
                }
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.cmi(), StringTable.fdzWVfBK() },
                { StringTable.cmj(), string.Format(StringTable.spD_y8zH(), newCount) },
                { StringTable.TkPChqYK(), source.ToString() },
            };

            AppsFlyerTracker.SendEventBatches(string.Format(StringTable.RV36rWHP(), newCount), parameters);
        }

        public static void ReportAdReward(string placementId, string adUnit, string network, string value)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.tue02XW7(), StringTable.kWvS1OVP() },
                { StringTable.opGXQ1Yc(), placementId.ToString() },
                { StringTable.Lv5MrjoB(), network },
                { StringTable.uXlZonEP(), adUnit },
                { StringTable.uhAlJvKF(), value }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.I22jZNvQ(), parameters);
        }

        public static string BuildReportJson(string type, string code, string id, string operation, string detail, bool isSuccess, string reason)
        {
            string input = detail.Replace('\u001e', 'E');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.cod(), type.ToString() },
                { StringTable.mhEKITCS(), code },
                { StringTable.NHQRE0tg(), id },
                { StringTable.JtEEAmah(), operation },
                { StringTable.p3HUWj5K(), input },
                { StringTable.ToJjdYUh(), string.Format(StringTable.coe(), isSuccess ? 1 : 0) },
                { StringTable.cof(), reason.ToString() }
            };

            return JsonConvert.SerializeObject(parameters);
        }

        public static void ReportSystemInfo(string id, string category, string name, string stage, string detail, string difficulty, string status, string result, string extra = "")
        {
            string input = detail.Replace('`', '2');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.kb0UnX2y(), StringTable.RGeni8et() },
                { StringTable.HoXadMN9(), id.ToString() },
                { StringTable.YIbMbZN1(), name },
                { StringTable.sUZF85Th(), category },
                { StringTable.cns(), stage },
                { StringTable.NMihXVXP(), input },
                { StringTable.hh5ZTOTN(), difficulty },
                { StringTable.ma3c2gw9(), status.ToString() },
                { StringTable.TiPR26um(), result },
                { StringTable.c0RQitCS(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.b8jvRHwu(), parameters);
        }

        public static void ReportCrashSummary(string id, string tag, string category, string content)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Fhvm67L9(), StringTable.cmh() },
                { StringTable.zpzLQE_b(), id.ToString() },
                { StringTable.Od0N9b4k(), category },
                { StringTable.Xr2yIALO(), tag },
                { StringTable.toJ8PgNX(), content }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.dwX72fJl(), parameters);
        }

        public static void TrackSessionCount()
        {

            int newCount = PlayerPrefs.GetInt(sessionCountKey, 0) + 1;

            PlayerPrefs.SetInt(sessionCountKey, newCount);
        }

        public static void ReportSessionStart2(string id, string category, string name, string state, string detail, string type, string level, string source, string result, string extra = "")
        {
            string input = detail.Replace('1', '\u000e');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.ElIcGnb1(), StringTable.spgLL_KL() },
                { StringTable.pOWGDvki(), id.ToString() },
                { StringTable.cnd(), name },
                { StringTable.OH2VD8CB(), category },
                { StringTable.cne(), input },
                { StringTable.EehAFeH_(), type },
                { StringTable.YKfgzbP9(), level },
                { StringTable.g_DnTqS_(), state },
                { StringTable.zDRgd17a(), source.ToString() },
                { StringTable.fNlVLu3m(), result },
                { StringTable.LRBynpvV(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.TMydtlKs(), parameters);
        }

        public static void ReportConnectionDetails(string id, string target, string code, string channel, string content, string scene, string type, string status, string relation, string extra = "")
        {
            string input = content.Replace('\u0005', ' ');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.l5hW1kVf(), StringTable.P0TOIBN1() },
                { StringTable.WytUsax7(), id.ToString() },
                { StringTable.XfTfqq_0(), code },
                { StringTable.t_Zq_PqU(), target },
                { StringTable.EeI9ZE8d(), input },
                { StringTable.fYDdDLpd(), scene },
                { StringTable.ruYAB2sw(), type },
                { StringTable.yjNI_i6Q(), channel },
                { StringTable.ycIfQP2W(), status.ToString() },
                { StringTable.ihHqGh3c(), relation },
                { StringTable.C4rykKYz(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable._1vFPi7Y(), parameters);
        }

        public static void ReportShareResult(string id, string category, string name, string type, string stage, string detail, string status, string result, string extra = "")
        {
            string input = detail.Replace('?', '\uFFDC');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.kagN9JuR(), StringTable.cno() },
                { StringTable.cnp(), id.ToString() },
                { StringTable.O5zbGTNU(), name },
                { StringTable.cnq(), category },
                { StringTable.Vw_c92G8(), type },
                { StringTable.OfqWNsuW(), stage },
                { StringTable.oOTrLQgH(), input },
                { StringTable.cnr(), status.ToString() },
                { StringTable.WcQG0QLN(), result },
                { StringTable.DZivffDB(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.EiglU71y(), parameters);
        }

        public static void ReportPurchaseFailure(string goal, string key, string code, string status, string type, string id, string content, string extra = "")
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.ahCUdhNy(), StringTable.whcIOHmJ() },
                { StringTable.MQfLrGoj(), goal.ToString() },
                { StringTable.yy2A0GzT(), code },
                { StringTable.oAVpEqSL(), key },
                { StringTable.Th4YMbU7(), status.ToString() },
                { StringTable.cnc(), type },
                { StringTable.UUx5jI_u(), id },
                { StringTable.hqQq65v7(), content },
                { StringTable.OWD22BBD(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.P9Lj4_Jh(), parameters);
        }

        public static void ReportTimingDuration(string name, float startTime, float endTime, string extra)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.qgui9FaF(), StringTable.aW8v2x6m() },
                { StringTable.kDAO5f9i(), name },
                { StringTable.ngHfEmhZ(), startTime.ToString(CultureInfo.InvariantCulture) },
                { StringTable.CYNcD1px(), endTime.ToString(CultureInfo.InvariantCulture) },
                { StringTable.RDwUDwYj(), (endTime - startTime).ToString(CultureInfo.InvariantCulture) },
                { StringTable.BtCzzI9h(), extra }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.FMy2Ps0R(), parameters);
        }

        public static void ReportPlayerChoice(string id, string code, string name, string category, string content, string type, string state, string operation, string extra = "")
        {
            string input = type.Replace('#', 'Z');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.HZZGX9Gn(), StringTable.yTww5HMa() },
                { StringTable.col(), id.ToString() },
                { StringTable.TPQBD41O(), name },
                { StringTable.XX1kGNTN(), code },
                { StringTable.com(), category },
                { StringTable.he1tktKQ(), content },
                { StringTable.vNoidRvM(), input },
                { StringTable.sMJMyER2(), state.ToString() },
                { StringTable.eO_zT3lu(), operation },
                { StringTable.AjZk9tPf(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.gsxzhM6a(), parameters);
        }

        public static void ReportLevelUpdate(string id, string name, string classId, string eventName, string content, string type, string state, string result, string extra = "")
        {
            string input = content.Replace((char)3, (char)14);
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Elzc9MuV(), StringTable.ib1uiDH9() },
                { StringTable.J0xsUIO_(), id.ToString() },
                { StringTable.tVGeZNKm(), classId },
                { StringTable.YsqMTXqD(), name },
                { StringTable.drFLshIF(), eventName },
                { StringTable.gp7eji19(), input },
                { StringTable.I7JiNonG(), type },
                { StringTable.cmk(), state.ToString() },
                { StringTable.k0eF7FPi(), result },
                { StringTable.cml(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.tkXBehig(), parameters);
        }

        public static void ReportAchievement(string id, string type, string classId, string parentId, string result, string cost, string coins, string content, string extra = "")
        {
            string input = result.Replace('\v', ' ');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.uWeZBDG_(), StringTable.arUpkje5() },
                { StringTable.cmv(), id.ToString() },
                { StringTable.WpzbnGZr(), classId },
                { StringTable.cmw(), type },
                { StringTable.eNRNFaNx(), parentId },
                { StringTable.BAJ0Q8DJ(), input },
                { StringTable.S44OFgid(), cost },
                { StringTable.cmx(), coins.ToString() },
                { StringTable.mldLWCUg(), content },
                { StringTable.jbCQ3zOK(), extra }

            };

            AppsFlyerTracker.SendEventBatches(StringTable.JIOlSV3C(), parameters);
        }

        public static string SerializeEventPayload(string type, string code, string id, string operation, string detail, bool isSuccess, string reason)
        {
            string input = detail.Replace('\u0011', '\r');
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.cod(), type.ToString() },
                { StringTable.mhEKITCS(), code },
                { StringTable.NHQRE0tg(), id },
                { StringTable.JtEEAmah(), operation },
                { StringTable.p3HUWj5K(), input },
                { StringTable.ToJjdYUh(), string.Format(StringTable.coe(), isSuccess ? 1 : 0) },
                { StringTable.cof(), reason.ToString() }
            };

            return JsonConvert.SerializeObject(parameters);
        }

        public static void ReportFrameRate(string name, float startTime, float endTime, string key)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Fhvm67L9(), StringTable.SSLcki_7() },
                { StringTable.ckm(), name },
                { StringTable.DiKfBLGj(), startTime.ToString(CultureInfo.InvariantCulture) },
                { StringTable.ckn(), endTime.ToString(CultureInfo.InvariantCulture) },
                { StringTable.BPil7M2x(), (endTime - startTime).ToString(CultureInfo.InvariantCulture) },
                { StringTable.zpzLQE_b(), key }
            };

            AppsFlyerTracker.SendEventBatches(StringTable.KbPAZGdX(), parameters);
        }

        public static string BuildSessionJson2(string value1, string value2, string value3, string value4, string value5, bool flag, string value6) {
			value5 = value5.Replace('\uffc4','\uffe5');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.xZ2ksuDi(), value1.ToString());
			fields.Add(Keys.StringTable.TIG4IW9G(), value2);
			fields.Add(Keys.StringTable.lkkPX0aC(), value3);
			fields.Add(Keys.StringTable.TWPJbUVJ(), value4);
			fields.Add(Keys.StringTable.Mj7NSNU0(), value5);
			fields.Add(Keys.StringTable.n12bLCsY(), String.Format(Keys.StringTable.noW4Jmx_(), flag ? 1 : 0));
			fields.Add(Keys.StringTable.qCh9Fhb3(), value6.ToString());

			var json = JsonConvert.SerializeObject(fields);
			return json;
		}

		public static void SendSessionRecord(string value1,
			string value2,
			string value3,
			string value4,
            string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value6 = value6.Replace('\uffc7', '?');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.qgnrArgh(), Keys.StringTable.GCzhUNho());
			fields.Add(Keys.StringTable.PQHZq_um(), value1.ToString());
			fields.Add(Keys.StringTable.dQFJcuLU(), value3);
			fields.Add(Keys.StringTable.OVTpc_Y5(), value2);
			fields.Add(Keys.StringTable.cnk(), value4);
			fields.Add(Keys.StringTable.aQvIKhrO(), value5);
			fields.Add(Keys.StringTable.w1CsBWkg(), value6);
			fields.Add(Keys.StringTable.fDT0IQAt(), value7.ToString());
			fields.Add(Keys.StringTable.QGAP08py(), value8);
            fields.Add(Keys.StringTable.NT_2FeEo(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.NH0TXQnS(), payload);
		}

        public static void SendTrackingRecord(string value1,
            string value2,
            string value3,
            string value4,
            string value5,
            string value6, string value7,
            string value8,
            string value9,
            string extra = "")
        {
            var cleaned = value7.Replace(',', '.');
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh());
            fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
            fields.Add(Keys.StringTable.Od0N9b4k(), value3);
            fields.Add(Keys.StringTable.Xr2yIALO(), value2);
            fields.Add(Keys.StringTable.toJ8PgNX(), value4);
            fields.Add(Keys.StringTable.PIiPZ8jO(), value5);
            fields.Add(Keys.StringTable.ckr(), value6);
            fields.Add(Keys.StringTable.X0WMm80s(), cleaned);
            fields.Add(Keys.StringTable.ckm(), value8.ToString());
            fields.Add(Keys.StringTable.eQ4MBrYp(), value9);
            fields.Add(Keys.StringTable.Toe4f5LO(), extra);
            Dictionary<string, string> payload = fields;
            AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnb(), payload);
        }

		public static string BuildTrackingJson(string value1, string value2, string value3, string value4, string value5, bool flag, string value6)
		{
			value5 = value5.Replace('\uffba', '\ufff4');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.rwcXIk9Q(), value1.ToString());
			fields.Add(Keys.StringTable.GwWZ8rDT(), value2);
			fields.Add(Keys.StringTable.ili326pz(), value3);
			fields.Add(Keys.StringTable.IA1nfb4F(), value4);
			fields.Add(Keys.StringTable.V8uJk3Ud(), value5);
			fields.Add(Keys.StringTable.cmo(), String.Format(Keys.StringTable.cmp(),flag ? 1 : 0));
			fields.Add(Keys.StringTable.igIuFxc8(), value6.ToString());

			var json = JsonConvert.SerializeObject(fields);
			return json;
		}

		public static void SendErrorRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value5 = value5.Replace('3', '\ufff0');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.kb0UnX2y(), Keys.StringTable.RGeni8et());
			fields.Add(Keys.StringTable.HoXadMN9(), value1.ToString());
			fields.Add(Keys.StringTable.YIbMbZN1(), value3);
			fields.Add(Keys.StringTable.sUZF85Th(), value2);
			fields.Add(Keys.StringTable.cns(), value4);
			fields.Add(Keys.StringTable.NMihXVXP(), value5);
			fields.Add(Keys.StringTable.hh5ZTOTN(), value6);
			fields.Add(Keys.StringTable.ma3c2gw9(), value7.ToString());
			fields.Add(Keys.StringTable.TiPR26um(), value8);
            fields.Add(Keys.StringTable.c0RQitCS(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.b8jvRHwu(), payload);
		}

		public static void SendCrashRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value6 = value6.Replace('\u0010', '\uffeb');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.coa(), Keys.StringTable.Zj2fyljx());
			fields.Add(Keys.StringTable.uiSTocPE(), value1.ToString());
			fields.Add(Keys.StringTable.gXD_gDaW(), value3);
			fields.Add(Keys.StringTable.dU3krD4K(), value2);
			fields.Add(Keys.StringTable.dTNUa2lW(), value4);
			fields.Add(Keys.StringTable.GXhFOHqn(), value5);
			fields.Add(Keys.StringTable.RjYHN3nm(), value6);
			fields.Add(Keys.StringTable.Dqi09LdW(), value7.ToString());
			fields.Add(Keys.StringTable.D4jmh_jW(), value8);
            fields.Add(Keys.StringTable.xcPRFXWq(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.xeKJJQ5q(), payload);
		}

		public static void SendAccountRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value6 = value6.Replace(',', '.');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.PIiPZ8jO(), value4);
			fields.Add(Keys.StringTable.ckr(), value5);
			fields.Add(Keys.StringTable.X0WMm80s(), value6);
			fields.Add(Keys.StringTable.ckm(), value7.ToString());
			fields.Add(Keys.StringTable.eQ4MBrYp(), value8);
            fields.Add(Keys.StringTable.Toe4f5LO(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnb(), payload);
		}

		public static void EmptyRecordHandler(string value1, string value2, string value3, string value4, string value5,
			string value6)
		{
		}

		public static void SendAccountEvent(string value1, string value2, string value3, string value4, string value5,
			string value6, string value7)
		{
			value6 = value6.Replace(',', '.');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.PIiPZ8jO(), value4);
			fields.Add(Keys.StringTable.ckr(), value5);
			fields.Add(Keys.StringTable.X0WMm80s(), value6);
			fields.Add(Keys.StringTable.ckm(), value7.ToString());
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.y99fgTwb(), payload);
		}

		public static string BuildAlertJson(string value1, string value2, string value3, string value4, string value5,
			bool flag, string value6)
		{
			value5 = value5.Replace('\uffa8', '/');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.l8CiUJnJ(), value1.ToString());
			fields.Add(Keys.StringTable.Ja2gmBP9(), value2);
			fields.Add(Keys.StringTable.OJWJfXtk(), value3);
			fields.Add(Keys.StringTable.iofXOSMz(), value4);
			fields.Add(Keys.StringTable.kimqAJFb(), value5);
			fields.Add(Keys.StringTable.EGTbLcXe(), String.Format(Keys.StringTable.coc(),flag ? 1 : 0));
			fields.Add(Keys.StringTable.JQpJXtcq(), value6.ToString());

			var json = JsonConvert.SerializeObject(fields);
			return json;
		}
		
		public static void SendAlertRecord(string value1, string value2, string value3, string value4)
		{
			Dictionary<string,string> fields = new Dictionary<string,string>();
			fields.Add(Keys.StringTable.coi(), Keys.StringTable.sNd3IHuX());
			fields.Add(Keys.StringTable.xLLB4Fuz(), value1.ToString());
			fields.Add(Keys.StringTable.tyJjv37g(), value3);
			fields.Add(Keys.StringTable.aq5HrT1s(), value2);
			fields.Add(Keys.StringTable.Er3wMIKW(), value4);
			Dictionary<string, string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.PwppkjjR(), payload);
		}

		public static void SendMetricEntry(string value1,
			string value2,
			string value3, string value4, string value5, string value6, string value7, string extra = "")
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.iBxK94LD(), Keys.StringTable.C1ZhVgHc());
			fields.Add(Keys.StringTable.rQ_LPw0J(), value1.ToString());
			fields.Add(Keys.StringTable.oKxCXt9U(), value3);
			fields.Add(Keys.StringTable.coh(), value2);
			fields.Add(Keys.StringTable.UTp8hSbd(), value4.ToString());
			fields.Add(Keys.StringTable.IWq_4tu9(), value5);
			fields.Add(Keys.StringTable.a5G_lIwO(), value6);
			fields.Add(Keys.StringTable.tcAPfB0t(), value7);
            fields.Add(Keys.StringTable.YTHj9q6i(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.ELwI28nU(), payload);
		}

		public static void SendProfileRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string value9,
			string extra = "")
		{
			value7 = value7.Replace('\u000e', '4');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.YPQTQaeN(), Keys.StringTable.IYDnozmT());
			fields.Add(Keys.StringTable.F_dmUUDv(), value1.ToString());
			fields.Add(Keys.StringTable.cIm5mrZb(), value3);
			fields.Add(Keys.StringTable.coj(), value2);
			fields.Add(Keys.StringTable.xmj3WmZU(), value4);
			fields.Add(Keys.StringTable.xPtZwBRb(), value5);
			fields.Add(Keys.StringTable.Hur5hEMu(), value6);
			fields.Add(Keys.StringTable.LZcEnUIu(), value7);
			fields.Add(Keys.StringTable.Q8L1hkLh(), value8.ToString());
			fields.Add(Keys.StringTable.yN4DPRYo(), value9);
			fields.Add(Keys.StringTable.QV448FLj(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.diLEmBHj(), payload);
		}

		public static string BuildProfileJson(string value1, string value2, string value3, string value4, string value5,
			bool flag, string value6)
		{
			value5 = value5.Replace('\uffc5','/');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.cod(), value1.ToString());
			fields.Add(Keys.StringTable.mhEKITCS(), value2);
			fields.Add(Keys.StringTable.NHQRE0tg(), value3);
			fields.Add(Keys.StringTable.JtEEAmah(), value4);
			fields.Add(Keys.StringTable.p3HUWj5K(), value5);
			fields.Add(Keys.StringTable.ToJjdYUh(), String.Format(Keys.StringTable.coe(),flag ? 1 : 0));
			fields.Add(Keys.StringTable.cof(), value6.ToString());

			var json = JsonConvert.SerializeObject(fields);
			return json;
		}

        public static void SendProfileUpdate(string value1,
            string value2,
            string value3,
            string value4,
            string value5,
            string value6, string value7,
            string value8,
            string extra = "")
        {
			value5 = value5.Replace('\u0003', '\uffcc');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Elzc9MuV(), Keys.StringTable.ib1uiDH9());
			fields.Add(Keys.StringTable.J0xsUIO_(), value1.ToString());
			fields.Add(Keys.StringTable.tVGeZNKm(), value3);
			fields.Add(Keys.StringTable.YsqMTXqD(), value2);
			fields.Add(Keys.StringTable.drFLshIF(), value4);
			fields.Add(Keys.StringTable.gp7eji19(), value5);
			fields.Add(Keys.StringTable.I7JiNonG(), value6);
			fields.Add(Keys.StringTable.cmk(), value7.ToString());
			fields.Add(Keys.StringTable.k0eF7FPi(), value8);
			fields.Add(Keys.StringTable.cml(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.tkXBehig(), payload);
		}

		public static void SendDeviceRecord(string value1,
			string value2,
			string value3,
			string value4, string value5, string value6,
			string value7)
		{
			value6 = value6.Replace('>','\uffcb');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.gT_E3Dp9(), Keys.StringTable.cnw());
			fields.Add(Keys.StringTable.hfIQK06X(), value1.ToString());
			fields.Add(Keys.StringTable.q1D6kUkB(), value3);
			fields.Add(Keys.StringTable.cnx(), value2);
			fields.Add(Keys.StringTable.sO5fRgnQ(), value4);
			fields.Add(Keys.StringTable.T_9NlrC_(), value5);
			fields.Add(Keys.StringTable.Sbty4ige(), value6);
			fields.Add(Keys.StringTable.ueZpha3r(), value7.ToString());
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.JorG1Yvb(), payload);
		}

		public static void SendStatusRecord(string value1,
			string value2,
			string value3,
			string value4)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.X0WMm80s(), value4);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.iMFv2lzH(), payload);
		}

		public static void SendErrorReport(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value5 = value5.Replace('F', '\uffb3');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.kb0UnX2y(), Keys.StringTable.RGeni8et());
			fields.Add(Keys.StringTable.HoXadMN9(), value1.ToString());
			fields.Add(Keys.StringTable.YIbMbZN1(), value3);
			fields.Add(Keys.StringTable.sUZF85Th(), value2);
			fields.Add(Keys.StringTable.cns(), value4);
			fields.Add(Keys.StringTable.NMihXVXP(), value5);
			fields.Add(Keys.StringTable.hh5ZTOTN(), value6);
			fields.Add(Keys.StringTable.ma3c2gw9(), value7.ToString());
			fields.Add(Keys.StringTable.TiPR26um(), value8);
            fields.Add(Keys.StringTable.c0RQitCS(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.b8jvRHwu(), payload);
		}

		public static void SendOrderRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value5 = value5.Replace('7', 'F');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.uWeZBDG_(), Keys.StringTable.arUpkje5());
			fields.Add(Keys.StringTable.cmv(), value1.ToString());
			fields.Add(Keys.StringTable.WpzbnGZr(), value3);
			fields.Add(Keys.StringTable.cmw(), value2);
			fields.Add(Keys.StringTable.eNRNFaNx(), value4);
			fields.Add(Keys.StringTable.BAJ0Q8DJ(), value5);
			fields.Add(Keys.StringTable.S44OFgid(), value6);
			fields.Add(Keys.StringTable.cmx(), value7.ToString());
			fields.Add(Keys.StringTable.mldLWCUg(), value8);
			fields.Add(Keys.StringTable.jbCQ3zOK(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.JIOlSV3C(), payload);
		}

		public static void SendAccountDetails(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value6 = value6.Replace('Y', '\ufff3');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.PIiPZ8jO(), value4);
			fields.Add(Keys.StringTable.ckr(), value5);
			fields.Add(Keys.StringTable.X0WMm80s(), value6);
			fields.Add(Keys.StringTable.ckm(), value7.ToString());
			fields.Add(Keys.StringTable.eQ4MBrYp(), value8);
            fields.Add(Keys.StringTable.Toe4f5LO(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnb(), payload);
		}

		public static void SendHeartbeat(string value1, string value2, string value3, string value4)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.D6XKR_HH(), Keys.StringTable.vh_MAckw());
			fields.Add(Keys.StringTable.iLzB8S_E(), value1.ToString());
			fields.Add(Keys.StringTable.kLaL8RTD(), value3);
			fields.Add(Keys.StringTable.InZDvtxI(), value2);
			fields.Add(Keys.StringTable.DOFbCuNd(), value4);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.j30xHGRR(), payload);
		}

		public static void SendAccountSummary(string value1, string value2, string value3, string value4, string value5,
			string value6, string value7)
		{
			value6 = value6.Replace('\uffd8', '\uffef');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.PIiPZ8jO(), value4);
			fields.Add(Keys.StringTable.ckr(), value5);
			fields.Add(Keys.StringTable.X0WMm80s(), value6);
			fields.Add(Keys.StringTable.ckm(), value7.ToString());
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.y99fgTwb(), payload);
		}

		public static void SendPaymentRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string value9, string extra = "")
		{
			value5 = value5.Replace('\uffe7', 'F');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.cmh());
			fields.Add(Keys.StringTable.zpzLQE_b(), value1.ToString());
			fields.Add(Keys.StringTable.Od0N9b4k(), value3);
			fields.Add(Keys.StringTable.Xr2yIALO(), value2);
			fields.Add(Keys.StringTable.X0WMm80s(), value5);
			fields.Add(Keys.StringTable.toJ8PgNX(), value6);
			fields.Add(Keys.StringTable.ckr(), value7);
			fields.Add(Keys.StringTable.PIiPZ8jO(), value4);
			fields.Add(Keys.StringTable.ckm(), value8.ToString());
			fields.Add(Keys.StringTable.eQ4MBrYp(), value9);
            fields.Add(Keys.StringTable.Toe4f5LO(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.nGD9u6Ev(), payload);
		}

		public static void SendOrderDetails(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string extra = "")
		{
			value5 = value5.Replace('X', 'O');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.uWeZBDG_(), Keys.StringTable.arUpkje5());
			fields.Add(Keys.StringTable.cmv(), value1.ToString());
			fields.Add(Keys.StringTable.WpzbnGZr(), value3);
			fields.Add(Keys.StringTable.cmw(), value2);
			fields.Add(Keys.StringTable.eNRNFaNx(), value4);
			fields.Add(Keys.StringTable.BAJ0Q8DJ(), value5);
			fields.Add(Keys.StringTable.S44OFgid(), value6);
			fields.Add(Keys.StringTable.cmx(), value7.ToString());
			fields.Add(Keys.StringTable.mldLWCUg(), value8);
			fields.Add(Keys.StringTable.jbCQ3zOK(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.JIOlSV3C(), payload);
		}

		public static void SendLinkRecord(string value1, string value2, string value3, string value4)
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.tue02XW7(), Keys.StringTable.kWvS1OVP());
			fields.Add(Keys.StringTable.opGXQ1Yc(), value1.ToString());
			fields.Add(Keys.StringTable.Lv5MrjoB(), value3);
			fields.Add(Keys.StringTable.uXlZonEP(), value2);
			fields.Add(Keys.StringTable.uhAlJvKF(), value4);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.I22jZNvQ(), payload);
		}

        public static void SendCrashReport(string value1,
            string value2,
            string value3,
            string value4,
            string value5,
            string value6, string value7,
            string value8,
            string extra = "")
        {
			value6 = value6.Replace('a', '"');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.coa(), Keys.StringTable.Zj2fyljx());
			fields.Add(Keys.StringTable.uiSTocPE(), value1.ToString());
			fields.Add(Keys.StringTable.gXD_gDaW(), value3);
			fields.Add(Keys.StringTable.dU3krD4K(), value2);
			fields.Add(Keys.StringTable.dTNUa2lW(), value4);
			fields.Add(Keys.StringTable.GXhFOHqn(), value5);
			fields.Add(Keys.StringTable.RjYHN3nm(), value6);
			fields.Add(Keys.StringTable.Dqi09LdW(), value7.ToString());
			fields.Add(Keys.StringTable.D4jmh_jW(), value8);
            fields.Add(Keys.StringTable.xcPRFXWq(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.xeKJJQ5q(), payload);
        }

		public static void SendMetricRecord(string value1,
			string value2,
			string value3, string value4, string value5, string value6, string value7, string extra = "")
		{
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.iBxK94LD(), Keys.StringTable.C1ZhVgHc());
			fields.Add(Keys.StringTable.rQ_LPw0J(), value1.ToString());
			fields.Add(Keys.StringTable.oKxCXt9U(), value3);
			fields.Add(Keys.StringTable.coh(), value2);
			fields.Add(Keys.StringTable.UTp8hSbd(), value4.ToString());
			fields.Add(Keys.StringTable.IWq_4tu9(), value5);
			fields.Add(Keys.StringTable.a5G_lIwO(), value6);
			fields.Add(Keys.StringTable.tcAPfB0t(), value7);
            fields.Add(Keys.StringTable.YTHj9q6i(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.ELwI28nU(), payload);
		}

		public static void SendShipmentRecord(string value1,
			string value2,
			string value3,
			string value4,
			string value5,
			string value6, string value7,
			string value8,
			string value9, string extra = "")
		{
			value7 = value7.Replace('&','\u001e');
			Dictionary<string, string> fields = new Dictionary<string, string>();
			fields.Add(Keys.StringTable.R0z4fyqK(), Keys.StringTable.cnt());
			fields.Add(Keys.StringTable.cnu(), value1.ToString());
			fields.Add(Keys.StringTable.paFNLJ5k(), value3);
			fields.Add(Keys.StringTable.WlRbjRD6(), value2);
			fields.Add(Keys.StringTable.nC9iGpFC(), value4);
			fields.Add(Keys.StringTable.tCjjLe6V(), value5);
			fields.Add(Keys.StringTable.GsmcM5vf(), value6);
			fields.Add(Keys.StringTable.lBiXFDd_(), value7);
			fields.Add(Keys.StringTable.pcF432JK(), value8.ToString());
			fields.Add(Keys.StringTable.C1R4ETwr(), value9);
            fields.Add(Keys.StringTable.RWGWonhk(), extra);
			Dictionary<string,string> payload = fields;
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.cnv(), payload);
		}

        
		/// <summary>
		/// Sends one event with a fixed marker value plus four caller values. Insertion order here
		/// has no effect, because the values are matched to the tracker only by key.
		/// </summary>
		public static void SendEvent(string first, string second, string third, string fourth) {
			Dictionary<string, string> dict = new Dictionary<string, string>();
			// Dictionary.Add throws ArgumentException if two of these calls return the same key,
			// and ArgumentNullException on a null key, so every key in one event must be distinct
			// and non-null.
			dict.Add(Keys.StringTable.lxfu2Lrc(), Keys.StringTable.cok());
			// ToString on a string returns the same value but throws on null, so a null first
			// aborts the event. Plain values like third may be null and are stored as null.
			dict.Add(Keys.StringTable.sItlhLaD(), first.ToString());
			dict.Add(Keys.StringTable.et6mh67a(), third);
			dict.Add(Keys.StringTable.OjiW82Aq(), second);
			dict.Add(Keys.StringTable.I0zJYOS3(), fourth);
			
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.yXRNBom5(), dict);
		}

		/// <summary>
		/// Sends nine caller values. Since ninth defaults to empty, its key is always present even
		/// when the caller omits it.
		/// </summary>
		public static void SendEventDetailed(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth, string ninth = "")
		{
			// The fifth value has each occurrence of one control character replaced with '7'.
			// Other parameters pass through unchanged, and a null fifth throws before the
			// dictionary is built.
			string icon = fifth.Replace('\u0003', '7');
			
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add(Keys.StringTable.Elzc9MuV(), Keys.StringTable.ib1uiDH9());
			dict.Add(Keys.StringTable.J0xsUIO_(), first.ToString());
			dict.Add(Keys.StringTable.tVGeZNKm(), third);
			dict.Add(Keys.StringTable.YsqMTXqD(), second);
			dict.Add(Keys.StringTable.drFLshIF(), fourth);
			dict.Add(Keys.StringTable.gp7eji19(), icon);
			dict.Add(Keys.StringTable.I7JiNonG(), sixth);
			dict.Add(Keys.StringTable.cmk(), seventh.ToString());
			dict.Add(Keys.StringTable.k0eF7FPi(), eighth);
            dict.Add(Keys.StringTable.cml(), ninth);
			
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.tkXBehig(), dict);
		}

		public static void SendEventExtended(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth, string ninth = "")
		{
			// Here the sixth value is cleaned rather than the fifth: each '=' becomes a control
			// character. A null sixth throws at this point.
			string usage = sixth.Replace('=', '\u0016');
			
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add(Keys.StringTable.kagN9JuR(), Keys.StringTable.cno());
			dict.Add(Keys.StringTable.cnp(), first.ToString());
			dict.Add(Keys.StringTable.O5zbGTNU(), third);
			dict.Add(Keys.StringTable.cnq(), second);
			dict.Add(Keys.StringTable.Vw_c92G8(), fourth);
			dict.Add(Keys.StringTable.OfqWNsuW(), fifth);
			dict.Add(Keys.StringTable.oOTrLQgH(), usage);
			dict.Add(Keys.StringTable.cnr(), seventh.ToString());
			dict.Add(Keys.StringTable.WcQG0QLN(), eighth);
            dict.Add(Keys.StringTable.DZivffDB(), ninth);
			
			AppsFlyerTracker.SendEventBatches(Keys.StringTable.EiglU71y(), dict);
		}

		/// <summary>
		/// Sends ten caller values. The fourth is added later than in the other methods, but as a
		/// keyed entry its position carries no meaning.
		/// </summary>
		public static void SendEventFull(string first, string second, string third, string fourth, string fifth, string sixth, string seventh, string eighth, string ninth, string tenth = "")
		{
			// Only the fifth value is altered, and each occurrence of one character is swapped for
			// another. A null fifth throws before anything is sent.
			string icon = fifth.Replace('\uFFBF', '\uFFD9');
			
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add(Keys.StringTable.l5hW1kVf(), Keys.StringTable.P0TOIBN1());
			dict.Add(Keys.StringTable.WytUsax7(), first.ToString());
			dict.Add(Keys.StringTable.XfTfqq_0(), third);
			dict.Add(Keys.StringTable.t_Zq_PqU(), second);
			dict.Add(Keys.StringTable.EeI9ZE8d(), icon);
			dict.Add(Keys.StringTable.fYDdDLpd(), sixth);
			dict.Add(Keys.StringTable.ruYAB2sw(), seventh);
			dict.Add(Keys.StringTable.yjNI_i6Q(), fourth);
			dict.Add(Keys.StringTable.ycIfQP2W(), eighth.ToString());
			dict.Add(Keys.StringTable.ihHqGh3c(), ninth);
            dict.Add(Keys.StringTable.C4rykKYz(), tenth);
			
			AppsFlyerTracker.SendEventBatches(Keys.StringTable._1vFPi7Y(), dict);
		}

        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        public static class EventKeys {
			
			/// <summary>
			/// Each field is computed once, when the class is first accessed, and is shared
			/// read-only afterwards.
			/// </summary>
			public static readonly string FirstKey = Keys.StringTable.hlDaqNAu();
			public static readonly string SecondKey = Keys.StringTable.HMMjq2tc();
			public static readonly string ThirdKey = Keys.StringTable.ChrxnISf();
			public static readonly string FourthKey = Keys.StringTable.bLhpxZNb();
        }

        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        public static class SettingKeys {
			
			public static readonly string FirstSettingKey = Keys.StringTable.Oe7t8EuX();
			public static readonly string SecondSettingKey = Keys.StringTable.cmf();
			public static readonly string ThirdSettingKey = Keys.StringTable.ISUAWrBU();
        }

        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        public static class ExtraKeys {
			
			public static readonly string FirstExtraKey = Keys.StringTable.cmg();
			public static readonly string SecondExtraKey = Keys.StringTable.bANsqIHH();
        }
    }
}
