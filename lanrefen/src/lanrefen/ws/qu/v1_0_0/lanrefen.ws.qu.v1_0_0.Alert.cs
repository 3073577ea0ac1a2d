/*
 * Models a quality alert that carries a code, a type, free text, a numeric time and three
 * string-to-string maps for part, characteristic and measurement details. Its copy constructor,
 * used by Clone, copies the strings and the time and rebuilds each map. Keys and values are
 * immutable strings, so the copy is fully independent of the source beyond whatever the base
 * constructor copies.
 */
namespace lanrefen.ws.qu.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcAlert: lanrefen.generated.SdcBase {

		[JsonProperty("code")] public String Code = "";
		[JsonProperty("type")] public String Type = "";
		[JsonProperty("text")] public String Text = "";
		/// <summary>
		/// Time defaults to 0.0, and this class fixes no unit or epoch for it.
		/// </summary>
		[JsonProperty("time")] public Double Time = 0.0;
		[JsonProperty("part")] public readonly Dictionary<String, String> Part = new Dictionary<String, String>();
		[JsonProperty("characteristic")] public readonly Dictionary<String, String> Characteristic = new Dictionary<String, String>();
		[JsonProperty("measurement")] public readonly Dictionary<String, String> Measurement = new Dictionary<String, String>();

		public SdcAlert(): base() {
		}

		public SdcAlert(SdcAlert source): base(source) {
			this.Code = source.Code;
			this.Type = source.Type;
			this.Text = source.Text;
			this.Time = source.Time;
			this.Part = source.Part.ToDictionary(entry => entry.Key, entry => entry.Value);
			this.Characteristic = source.Characteristic.ToDictionary(entry => entry.Key, entry => entry.Value);
			this.Measurement = source.Measurement.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public virtual object Clone() {
			return new SdcAlert(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.qu:Alert-1.0.0";
		#endregion
	}
	
	public class SdcAlertRef: lanrefen.generated.SdcRef {
		/// <summary>
		/// Parameterless construction yields a fresh random Guid under the ALERT tag, while Empty
		/// pins Guid.Empty.
		/// </summary>
		public SdcAlertRef(): base("ALERT", Guid.NewGuid()) {}
		public SdcAlertRef(SdcAlertRef source): base(source) {}
		public SdcAlertRef(String source): base(source) {}
		public SdcAlertRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcAlertRef(Guid source): base("ALERT", source) {}
		public static SdcAlertRef Empty = new SdcAlertRef(Guid.Empty);
	}
}
