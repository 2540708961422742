using System.Collections.Generic;
using System.Globalization;
using Keys;
using Newtonsoft.Json;
using UnityEngine;

namespace Telemetry {

    public partial class EventReporter {
        public static void ReportRetentionEvent(string id, string category, string name, string stage) {
            Dictionary<string, string> parameters = new Dictionary<string, string>
            {
                { StringTable.Fhvm67L9(), StringTable.SSLcki_7() },
                { StringTable.zpzLQE_b(), id.ToString() },
                { StringTable.Od0N9b4k(), name },
                { StringTable.Xr2yIALO(), category },
                { StringTable.PIiPZ8jO(), stage }
            };

            AppsFlyerTracker.R3t7t0pZ(StringTable.TBzVRbgb(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.cmt(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(string.Format(StringTable.RV36rWHP(), newCount), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.r8Mjx0Ym(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.EiglU71y(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.TMydtlKs(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.nGD9u6Ev(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.TMydtlKs(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.EiglU71y(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.TrSqkRkE(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.TrSqkRkE(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.I22jZNvQ(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.I22jZNvQ(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(string.Format(StringTable.RV36rWHP(), newCount), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.I22jZNvQ(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.b8jvRHwu(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.dwX72fJl(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.TMydtlKs(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable._1vFPi7Y(), parameters);
        }

        public static void ReportSocialShare(string id, string category, string name, string type, string stage, string detail, string status, string result, string extra = "")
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.EiglU71y(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.P9Lj4_Jh(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.FMy2Ps0R(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.gsxzhM6a(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.tkXBehig(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.JIOlSV3C(), parameters);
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

            AppsFlyerTracker.R3t7t0pZ(StringTable.KbPAZGdX(), parameters);
        }
    }
}
