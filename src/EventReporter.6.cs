using System.Collections.Generic;
using OPS.Obfuscator.Attribute;

namespace Telemetry {

    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class EventReporter {
        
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
			
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.yXRNBom5(), dict);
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
			
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.tkXBehig(), dict);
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
			
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable.EiglU71y(), dict);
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
			
			AppsFlyerTracker.R3t7t0pZ(Keys.StringTable._1vFPi7Y(), dict);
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
