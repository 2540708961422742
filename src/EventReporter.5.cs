using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class EventReporter {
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.NH0TXQnS(), payload);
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
            AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.b8jvRHwu(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.xeKJJQ5q(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.y99fgTwb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.PwppkjjR(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ELwI28nU(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.diLEmBHj(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.tkXBehig(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.JorG1Yvb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.iMFv2lzH(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.b8jvRHwu(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.JIOlSV3C(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.j30xHGRR(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.y99fgTwb(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.nGD9u6Ev(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.JIOlSV3C(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.I22jZNvQ(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.xeKJJQ5q(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.ELwI28nU(), payload);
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
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.cnv(), payload);
		}
    }
}
