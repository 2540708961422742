using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using UnityEngine;

namespace Telemetry
{
    public partial class EventReporter
    {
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.DCgdKbZs(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.pkirKRed(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnv(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.r8Mjx0Ym(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.KbPAZGdX(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnz(), parameters);
        }


        public static void RenILogO(string id, string name, string group, string type, string source, string detail, string code, string count, string note, string extra = "")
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmm(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ELwI28nU(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.MpgvyQ0x(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.EiglU71y(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.V0N8666f(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PwppkjjR(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.FMy2Ps0R(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ELwI28nU(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnb(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.iMFv2lzH(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmt(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmt(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.y99fgTwb(), parameters);
        }


        /// <summary>
        /// This shares its keys and event name with RenILogO and SendScoreEvent. Only the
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmm(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.hTq5enWV(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(string.Format(Keys.StringTable.i3vBgnOU(), num), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.V0N8666f(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cmm(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.yXRNBom5(), parameters);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.gsxzhM6a(), parameters);
        }
    }
}
