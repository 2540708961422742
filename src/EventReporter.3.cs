using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
namespace Telemetry;

public partial class EventReporter
{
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable._1vFPi7Y(), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnv(), dictionary3);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.yXRNBom5(), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable._1vFPi7Y(), dictionary3);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), dictionary3);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable._1vFPi7Y(), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.hTq5enWV(), parameters);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.TBzVRbgb(), dictionary2);
	}

	public static void ReportBatchEvent(Dictionary<string, string> parameters)
	{
		// This mutates the caller's dictionary in the same way as ReportRawEvent. A map that
		// already holds this key makes Add throw before anything is sent.
		parameters.Add(Keys.StringTable.Fhvm67L9(), Keys.StringTable.SSLcki_7());
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.hTq5enWV(), parameters);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.P9Lj4_Jh(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.pkirKRed(), dictionary2);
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
			Dictionary<string, string> dictionary2 = dictionary;
			AppsFlyerTracker.R3t7t0pZ(string.Format(Keys.StringTable.RV36rWHP(), num), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ZH6Tj3Gi(), dictionary3);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.tkXBehig(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PwppkjjR(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.AsfbsHZV(), dictionary2);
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
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.gsxzhM6a(), dictionary3);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ROrVW4rd(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.dwX72fJl(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PxJqWMqR(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnb(), dictionary2);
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
		Dictionary<string, string> dictionary2 = dictionary;
		AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.pkirKRed(), dictionary2);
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
}
