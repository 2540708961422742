/*
 * Holds one withdrawal order record that Newtonsoft.Json maps to and from JSON through explicit
 * key names, and renders that record as text. The six public fields carry no validation, and keys
 * missing from the JSON leave their defaults of 0 or null. ToString uses one table template, while
 * FormatInvariant and FormatSummary share another, and each fills placeholders 0 to 5 in field
 * order.
 */
using Newtonsoft.Json;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
	[DoNotObfuscateClass]
	[NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
	[NotObfuscatedCause("Namespace: Because of compatibility component: Obfuscator - Compatibility : Has the DoNotObfuscateClassAttribute.")]
	[NotObfuscatedCause("Namespace: Because of compatibility component: Obfuscator - Compatibility : Has the DoNotObfuscateClassAttribute.")]
	[NotObfuscatedCause("Class: Because of compatibility component: Obfuscator - Compatibility : Has the DoNotObfuscateClassAttribute.")]
	[NotObfuscatedCause("Class: Because of compatibility component: Obfuscator - Compatibility : Has the DoNotObfuscateClassAttribute.")]
	[NotObfuscatedCause("Namespace: Because of some type skipping settings.")]
	[NotObfuscatedCause("Namespace: Because of some type skipping settings.")]
	[NotObfuscatedCause("Namespace: Because of some type skipping settings.")]
	[NotObfuscatedCause("Class: Because of some type skipping settings.")]
	[NotObfuscatedCause("Class: Because of some type skipping settings.")]
	[NotObfuscatedCause("Class: Because of some type skipping settings.")]
	public class WithDrawOrder
	{
		/// <summary>
		/// Bound to the "id" key; the JSON key rather than the field name is the contract, so
		/// renaming the field is harmless but changing the attribute string breaks existing
		/// payloads.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[JsonProperty("id")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		public int Id;

		/// <summary>
		/// Bound to "sceneId"; the field name SecneId never appears in JSON, so its spelling has no
		/// effect on serialized data.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[JsonProperty("sceneId")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		public string SecneId;

		/// <summary>
		/// Kept as a string under "amount", so the value is stored as text and not parsed as a
		/// number here.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[JsonProperty("amount")]
		public string Amount;

		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of compatibility component: JSON - Compatibility : Has a JsonPropertyAttribute.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[JsonProperty("paymentTypeCode")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		public string PaymentTypeCode;

		/// <summary>
		/// Plain int under "status"; no range or set of allowed values is enforced here.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[JsonProperty("status")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		public int Status;

		/// <summary>
		/// Long under "ts", so it holds values beyond the int limit of 2,147,483,647.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[JsonProperty("ts")]
		public long Ts;

		/// <summary>
		/// Placeholder {0} receives Id and {5} receives Ts; a null SecneId, Amount or
		/// PaymentTypeCode formats as empty text, and a template index above 5 throws
		/// FormatException.
		/// </summary>
		[NotObfuscatedCause("Because of some type skipping settings.")]
		[NotObfuscatedCause("Because of some type skipping settings.")]
		public override string ToString()
		{
			return string.Format(Keys.StringTable.ctj(), new object[]
			{
				this.Id,
				this.SecneId,
				this.Amount,
				this.PaymentTypeCode,
				this.Status,
				this.Ts
			});
		}

		/// <summary>
		/// Virtual so a subclass can change the output; because no format provider is passed, Id,
		/// Status and Ts are formatted with the current culture.
		/// </summary>
		public virtual string FormatInvariant()
		{
			return string.Format(Keys.StringTable.Qb7_8FPr(), new object[]
			{
				this.Id,
				this.SecneId,
				this.Amount,
				this.PaymentTypeCode,
				this.Status,
				this.Ts
			});
		}

		/// <summary>
		/// Uses the same template and arguments as FormatInvariant, so both return identical text
		/// unless a subclass overrides one of them.
		/// </summary>
		public virtual string FormatSummary()
		{
			return string.Format(Keys.StringTable.Qb7_8FPr(), new object[]
			{
				this.Id,
				this.SecneId,
				this.Amount,
				this.PaymentTypeCode,
				this.Status,
				this.Ts
			});
		}
	}
}
