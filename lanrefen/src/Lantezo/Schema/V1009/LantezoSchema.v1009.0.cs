/*
 * Supplies Newtonsoft.Json converters and schema classes for one schema version. SdcTypeConverter
 * handles any type whose class or a base class sits in a "lanrefen." namespace. It writes
 * properties and [JsonProperty] fields by reflection, emits the non-public SdcJsonType property as
 * "$type", and on reading resolves "$type" to an exported type before populating it.
 * SdcVectorConverter writes vectors and quaternions as an object wrapping one array, and reads
 * either that object or a bare array; ToolEndPathConverter round-trips ToolEndPath through a
 * string. The Converters extensions translate between naming styles, and the remaining classes are
 * entries, poses, configurations and references carried by these converters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using lanrefen.generated;

namespace Lantezo.Schema.V1009
{
	/// <summary>
	/// Reflects over the runtime type of the value rather than the declared type, so a derived
	/// instance writes all of its own members; reading reverses this by choosing the concrete type
	/// from "$type".
	/// </summary>
	internal class SdcTypeConverter: JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteStartObject();
			// Public instance properties go first; SerializeProperty skips [JsonIgnore] ones and
			// applies any [JsonProperty] rename before lowering the first letter.
			foreach (var property in value.GetType().GetProperties(System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance))
			{
				SerializeProperty(writer, value, serializer, property);
			}
			// The non-public pass picks up the protected SdcJsonType override and writes it
			// verbatim under "$type". ReadJson loads the whole object into a JObject before
			// looking for "$type", so its position after the public properties does not matter
			// when reading it back here.
			foreach (var property in value.GetType().GetProperties(System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance))
			{
				if (property.Name == "SdcJsonType")
				{
					writer.WritePropertyName("$type");
					writer.WriteValue(property.GetValue(value));
				}
				else
				{
					SerializeProperty(writer, value, serializer, property);
				}
			}
			// Only public fields carrying [JsonProperty] are written, and unlike properties their
			// names are not lowerCamelCased, so ControllerReference.Reference appears as
			// "reference" because the attribute says so.
			foreach (var field in value.GetType().GetFields().Where(field => field.GetCustomAttribute<JsonPropertyAttribute>() is not null))
			{
				var jsonprop = field.GetCustomAttribute<JsonPropertyAttribute>();
				if (jsonprop is null)
				{
					continue;
				}
				var name = jsonprop.PropertyName ?? field.Name;
				writer.WritePropertyName(name);
				serializer.Serialize(writer, field.GetValue(value));
			}
			writer.WriteEndObject();
		}

		/// <summary>
		/// Each value goes back through the serializer, so nested values are handled by whichever
		/// converter claims their type. For example, MotionProperties.Ref is skipped for its
		/// [JsonIgnore], while MotionPropertiesRef is written under "_id".
		/// </summary>
		private static void SerializeProperty(JsonWriter writer, object value, JsonSerializer serializer, System.Reflection.PropertyInfo property)
		{
			if (property.GetCustomAttributes(typeof(JsonIgnoreAttribute)).Any())
			{
				return;
			}
			var name = property.Name;
			var jsonprop = property.GetCustomAttribute<JsonPropertyAttribute>();
			if (jsonprop is not null)
			{
				name = jsonprop.PropertyName ?? name;
			}
			// "LastModifiedTimestamp" becomes "lastModifiedTimestamp"; "_id" stays "_id" because
			// lowering an underscore leaves it unchanged.
			writer.WritePropertyName(name.PascalCaseTolowerCamelCase());
			serializer.Serialize(writer, property.GetValue(value));
		}

		public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			// Reading the whole token first lets "$type" be found wherever it sits, and the same
			// JObject later feeds Populate through a fresh reader.
			var jToken = JToken.ReadFrom(reader);
			if (jToken.Type == JTokenType.Null)
				return null;
			if (jToken is not JObject jObject)
			{
				throw new JsonSerializationException("Expected an object during deserialization of " + objectType.Name + " but was a " + jToken.Type);
			}
			System.Type mostDerivedType;
			// Without "$type" the declared type is built, so polymorphic data written without
			// SdcJsonType reads back as the base type.
			if (jObject.ContainsKey("$type"))
			{
				var jTypeToken = jObject["$type"];
				if (jTypeToken.Type != JTokenType.String)
				{
					throw new JsonSerializationException("Expected $type to be a string during deserialization of " + objectType.Name + " but was a " + jTypeToken.Type);
				}
				var typeInPropertyNamespace = jTypeToken.Value<string>();
				// Two spellings are accepted: a dotted CLR name, or "qualifier:Name-version". A
				// string with two or more colons is rejected.
				var parts = typeInPropertyNamespace.Split(':');
				string cSharpNamespace;
				string cSharpTypeName;
				if (parts.Length == 1)
				{
					// The last dot-separated segment is the type name, and the rest goes through
					// TakeAllButLast and is rejoined with dots as the namespace.
					// "Lantezo.Schema.V1009.MountedMagazineAssembly" thus yields type name
					// "MountedMagazineAssembly", matching the SdcJsonType strings below.
					parts = typeInPropertyNamespace.Split('.');
					cSharpTypeName = parts.Last();
					cSharpNamespace= string.Join(".", parts.TakeAllButLast());
				}
				else if (parts.Length == 2)
				{
					// Example: "lanrefen.mt:Vector3-1.0.0" gives namespace "lanrefen.mt.v1_0_0"
					// and type name "SdcVector3", since dots in the version become underscores and
					// "Sdc" is prefixed.
					var qualifier = parts[0];
					var typename = parts[1];
					parts = typename.Split('-');
					// A name part that itself contains a hyphen, or a missing version, leaves a
					// count other than two and is rejected here.
					if (parts.Length != 2)
					{
						throw new JsonSerializationException("Expected $type (" + typeInPropertyNamespace + ") to contain a single - after the : during deserialization of " + objectType.Name + " but had 0 or more than 1");
					}
					var Version = parts[1].Replace('.','_');
					var name = parts[0];
					cSharpNamespace = qualifier+".v"+Version;
					cSharpTypeName ="Sdc"+name;
				}
				else 
				{
					throw new JsonSerializationException("Expected $type (" + typeInPropertyNamespace + ") to contain a single : during deserialization of " + objectType.Name + " but had 0 or more than 1");
				}
					// Only public types of the executing assembly are searched, and the first
					// exact namespace-and-name match wins; internal types or types living in other
					// assemblies are not found.
					mostDerivedType = System.Reflection.Assembly.GetExecutingAssembly().GetExportedTypes()
						.FirstOrDefault(type => type.Namespace == cSharpNamespace && type.Name == cSharpTypeName);
				if (mostDerivedType == null)
				{
					throw new JsonSerializationException("Was not able to find the type " + cSharpTypeName + " in namespace " + cSharpNamespace + " determined from $type " + typeInPropertyNamespace);
				}
			}
			else
			{
				mostDerivedType = objectType;
			}
			object? retVal;
			// Types with a parameterless constructor are created empty. Any other type must have a
			// constructor accepting a MachineAssemblyRef.
			if (mostDerivedType.GetConstructor(Type.EmptyTypes) != null)
			{
				retVal = Activator.CreateInstance(mostDerivedType);
			}
			else
			{
				// The ref is taken from "machineAssemblyRef", else from "_id", else from a newly
				// constructed MachineAssemblyRef. Populate afterwards still fills the remaining
				// members from the same JObject.
				var refToken = jObject["machineAssemblyRef"] ?? jObject["_id"]
					?? JToken.FromObject(new MachineAssemblyRef(), JsonConvert.JsonSerializer);
				var refObject = refToken.ToObject<MachineAssemblyRef>(JsonConvert.JsonSerializer);
				retVal = Activator.CreateInstance(mostDerivedType, refObject);
			}
			using JsonReader tempReader = jObject.CreateReader();
			serializer.Populate(tempReader, retVal);
			return retVal;
		}

		/// <summary>
		/// This walks the base-type chain, so any type deriving from a type in a "lanrefen."
		/// namespace is handled here; arrays and enums are always excluded (enums are written as strings).
		/// </summary>
		public override bool CanConvert(Type objectType)
		{
			// Walks up the base chain until a "lanrefen." namespace is found or the chain runs
			// out. MotionProperties matches at its base SdcBusinessEntity, while PropertiesMap
			// reaches System.Object and returns false.
			var t = objectType;
			var namespace_ = t.Namespace;
			while (namespace_ is not null)
			{
				if (namespace_.StartsWith("lanrefen.") && !t.IsArray && !t.IsEnum)
				{
					return true;
				}
				t = t.BaseType;
				if (t is null)
				{
					return false;
				}
				namespace_ = t.Namespace;
			}
			return false;
		}
	}

	/// <summary>
	/// Handles only the four exact types named in CanConvert, writing each as a single-array
	/// object.
	/// </summary>
	internal class SdcVectorConverter: JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
				// Vectors are written as {"data":[...]} and quaternions as {"xyzw":[...]}. The
				// element count is fixed per type and indexed directly from Data or Xyzw.
				switch( value )
				{
					case null:
						writer.WriteNull();
						return;
					case lanrefen.mt.v1_0_0.SdcVector2 v:
						writer.WriteStartObject();
							writer.WritePropertyName("data");
							writer.WriteStartArray();
								writer.WriteValue(v.Data[0]);
								writer.WriteValue(v.Data[1]);
							writer.WriteEndArray();
						writer.WriteEndObject();
						return;
					case lanrefen.mt.v1_0_0.SdcVector3 v:
						writer.WriteStartObject();
							writer.WritePropertyName("data");
							writer.WriteStartArray();
								writer.WriteValue(v.Data[0]);
								writer.WriteValue(v.Data[1]);
								writer.WriteValue(v.Data[2]);
							writer.WriteEndArray();
						writer.WriteEndObject();
						return;
					case lanrefen.mt.v1_0_0.SdcVector4 v:
						writer.WriteStartObject();
							writer.WritePropertyName("data");
							writer.WriteStartArray();
								writer.WriteValue(v.Data[0]);
								writer.WriteValue(v.Data[1]);
								writer.WriteValue(v.Data[2]);
								writer.WriteValue(v.Data[3]);
							writer.WriteEndArray();
						writer.WriteEndObject();
						return;
					case lanrefen.mt.v1_0_0.SdcQuaternion q:
						writer.WriteStartObject();
							writer.WritePropertyName("xyzw");
							writer.WriteStartArray();
								writer.WriteValue(q.Xyzw[0]);
								writer.WriteValue(q.Xyzw[1]);
								writer.WriteValue(q.Xyzw[2]);
								writer.WriteValue(q.Xyzw[3]);
							writer.WriteEndArray();
						writer.WriteEndObject();
						return;
					default:
						throw new System.IO.InvalidDataException("Type " + value.GetType().Name + " isn't an SdcTimestamp??");
				}
		}

		/// <summary>
		/// Accepts a JSON object, which is populated like any other object, or a bare array whose
		/// length must match the requested type. Vector4 and Quaternion both take four numbers, so
		/// objectType alone decides between them.
		/// </summary>
		public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			var token = JToken.ReadFrom(reader);
			// A JSON null reads as null whatever objectType was requested.
			if (token.Type == JTokenType.Null)
				return null;
			if (token.Type == JTokenType.Object)
			{
				// The object form needs a parameterless constructor on objectType and fills
				// members such as "data" through the serializer.
				var retVal = Activator.CreateInstance(objectType);
				using JsonReader tempReader = token.CreateReader();
				serializer.Populate(tempReader, retVal);
				return retVal;
			}
			if (token.Type == JTokenType.Array)
			{
				var jArray = (JArray)token;
				if (objectType == typeof(lanrefen.mt.v1_0_0.SdcVector2)
					&& jArray.Count == 2)
				{
					lanrefen.mt.v1_0_0.SdcVector2 v2 = new();
					// Value<double> also converts integer tokens, so [1,2] reads as 1.0 and 2.0.
					v2.Data[0] = jArray[0].Value<double>()!;
					v2.Data[1] = jArray[1].Value<double>()!;
					return v2;
				}
				if (objectType == typeof(lanrefen.mt.v1_0_0.SdcVector3)
					&& jArray.Count == 3)
				{
					lanrefen.mt.v1_0_0.SdcVector3 v3 = new();
					v3.Data[0] = jArray[0].Value<double>()!;
					v3.Data[1] = jArray[1].Value<double>()!;
					v3.Data[2] = jArray[2].Value<double>()!;
					return v3;
				}
				if (objectType == typeof(lanrefen.mt.v1_0_0.SdcVector4)
					&& jArray.Count == 4)
				{
					lanrefen.mt.v1_0_0.SdcVector4 v4 = new();
					v4.Data[0] = jArray[0].Value<double>()!;
					v4.Data[1] = jArray[1].Value<double>()!;
					v4.Data[2] = jArray[2].Value<double>()!;
					v4.Data[3] = jArray[3].Value<double>()!;
					return v4;
				}
				if (objectType == typeof(lanrefen.mt.v1_0_0.SdcQuaternion)
					&& jArray.Count == 4)
				{
					lanrefen.mt.v1_0_0.SdcQuaternion q = new();
					q.Xyzw[0] = jArray[0].Value<double>()!;
					q.Xyzw[1] = jArray[1].Value<double>()!;
					q.Xyzw[2] = jArray[2].Value<double>()!;
					q.Xyzw[3] = jArray[3].Value<double>()!;
					return q;}
			}
			// Reached for any other token kind, or for an array whose length does not match, e.g.
			// [1,2,3] requested as SdcVector2.
			throw new System.IO.InvalidDataException("SdcVector3 must be represented as an array of 3 doubles or an object");
		}

		/// <summary>
		/// Exact type comparison, so subclasses of these types are not claimed.
		/// </summary>
		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(lanrefen.mt.v1_0_0.SdcVector2) ||
				objectType == typeof(lanrefen.mt.v1_0_0.SdcVector3) ||
				objectType == typeof(lanrefen.mt.v1_0_0.SdcVector4) ||
				objectType == typeof(lanrefen.mt.v1_0_0.SdcQuaternion);
		}
	}

	/// <summary>
	/// String naming helpers used as extension methods. They only move the case of letters and
	/// underscores; no other characters are touched.
	/// </summary>
	public static class Converters
	{
		/// <summary>
		/// Only the first character is raised, e.g. "toolEnd" gives "ToolEnd"; the empty string is
		/// returned as is.
		/// </summary>
		public static string lowerCamelCaseToPascalCase(this string camelCase)
		{
			if (camelCase.Length == 0)
				return camelCase;
			if (camelCase.Length == 1)
			{
				return camelCase.ToUpperInvariant();
			}
#pragma warning disable CA1845
			return char.ToUpperInvariant(camelCase[0]) + camelCase.Substring(1);
#pragma warning restore CA1845
		}

		/// <summary>
		/// Delegates because lowerCamelCaseToSnakeCase lowers the first letter without adding an
		/// underscore, so "ToolEndId" gives "tool_end_id".
		/// </summary>
		public static string PascalCaseToSnakeCase(this string pascalCase)
		{
			return lowerCamelCaseToSnakeCase(pascalCase);
		}

		public static string PascalCaseTolowerCamelCase(this string pascalCase)
		{
			if (pascalCase.Length == 0)
				return pascalCase;
			if (pascalCase.Length == 1)
			{
				return pascalCase.ToLowerInvariant();
			}
#pragma warning disable CA1845
			return char.ToLowerInvariant(pascalCase[0]) + pascalCase.Substring(1);
#pragma warning restore CA1845
		}

		/// <summary>
		/// Each underscore-separated part is capitalised and the separators dropped, while every
		/// empty part becomes a single "_". So "tool_end_id" gives "ToolEndId", "a__b" gives "A_B",
		/// and "_id" gives "_Id".
		/// </summary>
		public static string SnakeCaseToPascalCase(this string snakeCase)
		{
			var sb = new System.Text.StringBuilder();
			var parts = snakeCase.Split('_');
			foreach (var part in parts)
			{
				if (part.Length == 0)
					sb.Append('_');
				else
					sb.Append(lowerCamelCaseToPascalCase(part));
			}
			return sb.ToString();
		}

		/// <summary>
		/// "_id" gives "_Id", since lowering the leading underscore changes nothing.
		/// </summary>
		public static string SnakeCaseTolowerCamelCase(this string snakeCase)
		{
			return PascalCaseTolowerCamelCase(SnakeCaseToPascalCase(snakeCase));
		}

		/// <summary>
		/// Leading underscores are copied unchanged, and the first letter after them is lowered
		/// without a separator. Every later uppercase letter becomes "_" plus its lowercase form:
		/// "_MyValue" gives "_my_value", and "ToolID" gives "tool_i_d".
		/// </summary>
		public static string lowerCamelCaseToSnakeCase(this string camelCase)
		{
			if(camelCase is null)
			{
				throw new ArgumentNullException(nameof(camelCase));
			}
			// Strings of length 0 or 1 are only lowered.
			if (camelCase.Length < 2)
			{
				return camelCase.ToLowerInvariant();
			}
			var sb = new System.Text.StringBuilder();
			foreach (var c in camelCase.TakeWhile(value => value == '_'))
				sb.Append(c);
			sb.Append(char.ToLowerInvariant(camelCase[sb.Length]));
			// The loop starts after the copied underscores and the lowered first letter, which is
			// exactly sb.Length characters into the input.
			for (var i = sb.Length; i < camelCase.Length; i++)
			{
				var c = camelCase[i];
				if (char.IsUpper(c))
				{
					sb.Append('_');
					sb.Append(char.ToLowerInvariant(c));
				}
				else
				{
					sb.Append(c);
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// ToolEndPath is stored as its ToString text and rebuilt through a constructor that takes that
	/// string.
	/// </summary>
	internal class ToolEndPathConverter: JsonConverter
	{
		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
				switch( value )
				{
					case null :
						writer.WriteNull();
						return;
					case ToolEndPath toolEndPath:
						writer.WriteValue(toolEndPath.ToString());
						return;
					default:
						throw new System.IO.InvalidDataException("Type " + value.GetType().Name + " isn't a ToolEndPath??");
				}
		}

		public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
		{
			// A JSON null reads as null; otherwise only a JSON string is accepted.
			if (reader.TokenType == JsonToken.Null)
				return null;
			if (reader.TokenType != JsonToken.String)
				throw new System.IO.InvalidDataException("ToolEndPath must be represented as a string");
			// The string constructor is looked up on the requested type, and a missing one is
			// reported before the value is read.
			var constructor = objectType.GetConstructor(new []{typeof(string)}) ?? throw new System.IO.InvalidDataException("Type " + objectType.Name + " does not have a constructor that takes a string");
			var toolEndPath = (string?) reader.Value;
			return constructor.Invoke(new object?[] {toolEndPath});
		}

		public override bool CanConvert(Type objectType)
		{
			return objectType == typeof(ToolEndPath);
		}
	}
	
	
/// <summary>
/// Neither the class nor its base is in a "lanrefen." namespace, so SdcTypeConverter.CanConvert
/// returns false for it. Each new entry gets a fresh ref under "_id".
/// </summary>
public  class LogDatabaseEntry 
{
	[JsonProperty("_id")]
	public LogDatabaseEntryRef LogDatabaseEntryRef { get; set; } = new LogDatabaseEntryRef();

	public MachineAssemblyRef MachineAssemblyRef { get; set; }
	
	public string Level { get; set; }
	
	public string Message { get; set; }
	
	public string Source { get; set; }
	
	public DateTime Time { get; set; }
	
	public string Exception { get; set; }

	public string StackTrace { get; set; }

	public string Application { get; set; }

	public string Logger { get; set; }

}



/// <summary>
/// A fresh ref, written under "_id", is created with each instance.
/// </summary>
public  class ManualBucket 
{
	[JsonProperty("_id")]
	public ManualBucketRef ManualBucketRef { get; set; } = new ManualBucketRef();

	public lanrefen.st.v1_0_0.SdcTimestamp LastModifiedTimestamp { get; set; }
}



	/// <summary>
	/// Deriving from SdcBusinessEntity makes SdcTypeConverter handle this class. Each construction
	/// creates a new "MOTIONPROPERTIES" ref with a new Guid, and the copy constructor carries over
	/// the source's ref so a clone keeps its identity.
	/// </summary>
	public class MotionProperties : lanrefen.prd.v1_0_0.SdcBusinessEntity, lanrefen.generated.IRefable
	{
		[JsonProperty("_id")]
		public lanrefen.prd.v1_0_0.SdcBusinessEntityRef MotionPropertiesRef { get; set; } = new (
				"MOTIONPROPERTIES", Guid.NewGuid());
		public MotionProperties(){}
		public MotionProperties(MotionProperties other)
			: base(other)
		{
			this.MotionPropertiesRef = other.MotionPropertiesRef;
		}

		public override object Clone() => new MotionProperties(this);

		/// <summary>
		/// Exposes the same ref for IRefable; [JsonIgnore] keeps it out of the written object so
		/// the ref appears only once, under "_id".
		/// </summary>
		[JsonIgnore]
		public SdcRef Ref => MotionPropertiesRef;
	}
	
	/// <summary>
	/// The magazine ref is marked [JsonIgnore], so SdcTypeConverter does not write it. Its "$type"
	/// is the dotted CLR name, which ReadJson resolves back to this class.
	/// </summary>
	public class MountedMagazineAssembly
		: lanrefen.prd.v1_0_0.SdcBusinessEntity, IEquatable<MountedMagazineAssembly>
	{
		public MountedMagazineAssembly()
		{
			this.MagazineAssemblyRef = MagazineAssemblyRef.Empty;
		}
		public MountedMagazineAssembly(MagazineAssemblyRef magazineAssemblyRef)
		{
			this.MagazineAssemblyRef = magazineAssemblyRef;
		}
		public MountedMagazineAssembly(MountedMagazineAssembly other)
			: base(other)
		{
			this.MagazineAssemblyRef = other.MagazineAssemblyRef;
		}

		[JsonIgnore]
		public MagazineAssemblyRef MagazineAssemblyRef { get; set; }

		public override object Clone() => new MountedMagazineAssembly(this);

		public override bool Equals(object? obj)
		{
			return base.Equals(obj);
		}

		/// <summary>
		/// Typed equality compares only the magazine refs, so two distinct instances mounting the
		/// same magazine are equal.
		/// </summary>
		public bool Equals(MountedMagazineAssembly? other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(this.MagazineAssemblyRef, other.MagazineAssemblyRef);
		}

		public override int GetHashCode()
		{
			// The casts to SdcRef route the null check through SdcRef's comparison, and a null ref
			// hashes to 0.
			return (SdcRef)this.MagazineAssemblyRef != (SdcRef?)null ? this.MagazineAssemblyRef.GetHashCode() : 0;
		}

		/// <summary>
		/// Getter for SdcJsonType
		/// </summary>
		override protected string SdcJsonType => "Lantezo.Schema.V1009.MountedMagazineAssembly";
	}


	/// <summary>
	/// Same shape as the magazine mount: the gauge ref is [JsonIgnore] and drives typed equality
	/// and hashing.
	/// </summary>
	public class MountedQualificationGaugeAssembly
		: lanrefen.prd.v1_0_0.SdcBusinessEntity, IEquatable<MountedQualificationGaugeAssembly>
	{
		public MountedQualificationGaugeAssembly()
		{
			this.QualificationGaugeAssemblyRef = QualificationGaugeAssemblyRef.Empty;
		}
		public MountedQualificationGaugeAssembly(QualificationGaugeAssemblyRef qualificationGaugeAssemblyRef)
		{
			this.QualificationGaugeAssemblyRef = qualificationGaugeAssemblyRef;
		}
		public MountedQualificationGaugeAssembly(MountedQualificationGaugeAssembly other)
			: base(other)
		{
			this.QualificationGaugeAssemblyRef = other.QualificationGaugeAssemblyRef;
		}

		[JsonIgnore]
		public QualificationGaugeAssemblyRef QualificationGaugeAssemblyRef { get; set; }

		public override object Clone() => new MountedQualificationGaugeAssembly(this);

		/// <summary>
		/// Getter for SdcJsonType
		/// </summary>
		override protected string SdcJsonType => "Lantezo.Schema.V1009.MountedQualificationGaugeAssembly";

		public bool Equals(MountedQualificationGaugeAssembly? other)
		{
			if (other is null) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(this.QualificationGaugeAssemblyRef, other.QualificationGaugeAssemblyRef);
		}

		public override bool Equals(object? obj)
		{
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requiring the exact runtime type means an instance of a subclass never equals an
			// instance of this class.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((MountedQualificationGaugeAssembly)obj);
		}

		public override int GetHashCode()
		{
			return (SdcRef)this.QualificationGaugeAssemblyRef != (SdcRef?)null ? this.QualificationGaugeAssemblyRef.GetHashCode() : 0;
		}
	}


	
	/// <summary>
	/// Plain public fields with no [JsonProperty], in a non-"lanrefen." namespace with no base
	/// class there, so SdcTypeConverter does not claim this type.
	/// </summary>
	public class JointPose 
	{
		public string JointName;
		public double Angle;
		public lanrefen.mt.v1_0_0.SdcQuaternion Orientation;
		public lanrefen.mt.v1_0_0.SdcVector3 Offset;
	}
	
	public class Pose 
	{
		public List<JointPose> JointPoses { get; set; } = new ();
		
		public ToolAssemblyRef ProbeAssemblyRef;
		public uint ToolEndIndex;
		public lanrefen.vm.v1_0_0.SdcToolComponentEnd SdcToolComponentEnd;
		public string SensorType;
		public lanrefen.mt.v1_0_0.SdcVector3 ShankVector;
		public lanrefen.mt.v1_0_0.SdcVector3 NominalOffset;
		public bool Calibrated;
	}


public  class PrimaryConfiguration 
{
	public PrimaryConfiguration() {}
	/// <summary>
	/// The joint angles are copied into a new dictionary, so editing the copy leaves the source
	/// untouched. other.JointAngles must not be null, or ToDictionary throws.
	/// </summary>
	public PrimaryConfiguration(PrimaryConfiguration other)
	{
		this.ToolEndId = other.ToolEndId;
		this.JointAngles = other.JointAngles.ToDictionary(pair => pair.Key, pair => pair.Value);
	}
	
	public int ToolEndId { get; set; }
	
	public Dictionary<string, double> JointAngles { get; set; } = new();
}



	public class PropertiesMap
	 {
		public Dictionary<string, string> ValueTypes { get; set; }
		public Dictionary<string, string> DefaultValues { get; set; }
		public Dictionary<string, string> Values { get; set; }

		/// <summary>
		/// Starts with three empty dictionaries. The other constructor keeps the caller's
		/// dictionary instances rather than copying them.
		/// </summary>
		public PropertiesMap()
		{
			this.ValueTypes = new Dictionary<string, string>();
			this.DefaultValues = new Dictionary<string, string>();
			this.Values = new Dictionary<string, string>();

		}

		public PropertiesMap(Dictionary<string, string> valueTypes, Dictionary<string, string> defaultValues, Dictionary<string, string> values)
		{
			this.ValueTypes = valueTypes;
			this.DefaultValues = defaultValues;
			this.Values = values;
		}


	
	}





	
	
	/// <summary>
	/// String values without a colon get the "ALIGN:" prefix, so "1234" becomes "ALIGN:1234". Empty
	/// is built through that constructor and carries the prefix.
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(RefTypeConverter<AlignmentRef>))]
	public class AlignmentRef : SdcRef
	{
		public static readonly System.Type TypeReferredTo = typeof(Alignment);
		
		public AlignmentRef() : base("ALIGN", Guid.NewGuid()) {}
		
		public AlignmentRef(Guid value) : base("ALIGN", value) {}
		
		public static new readonly AlignmentRef Empty = new( System.Guid.Empty.ToString() );
		
		public AlignmentRef(string value) : base(value.Contains(":")?value:"ALIGN:" + value) {}
		
		public AlignmentRef(SdcRef value) : base(value) {}
		
		/// <summary>
		/// One static dereferencer serves every AlignmentRef and must be assigned before DerefAsync
		/// is called, or DerefAsync throws.
		/// </summary>
		public static Func<AlignmentRef, System.Threading.Tasks.Task<Alignment>>? Dereferencer { get; set; }
		public async System.Threading.Tasks.Task<Alignment?> DerefAsync() 
		{
			if( Dereferencer is null )
			{
				throw new Exceptions.DereferencerNotConfiguredException<AlignmentRef>();
			}
			return await Dereferencer(this);
		}

		/// <summary>
		/// The Empty ref is reported invalid without calling the dereferencer. Any other ref needs
		/// a configured dereferencer that returns a non-null Alignment.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> IsValid()
		{
			bool retVal = this != Empty;
			if (retVal) retVal = (await this.DerefAsync()) != null;
			return retVal;
		}
	}
	
	
	
	/// <summary>
	/// Its base lies in a "lanrefen." namespace, so SdcTypeConverter writes the Reference field
	/// under "reference" and the SdcJsonType value as "$type".
	/// </summary>
	[JsonObject()]
	public class ControllerReference : lanrefen.prd.v1_0_0.SdcBusinessEntityAbstract
	{
		[JsonProperty("reference")]
		public ControllerRef Reference = new();
		
		public ControllerReference() { }
		public ControllerReference(ControllerReference source) : base(source)
		{
			this.Reference = source.Reference;
		}

		public override object Clone() => new ControllerReference(this);
		
		/// <summary>
		/// Getter for SdcJsonType
		/// </summary>
		override protected string SdcJsonType => "Lantezo.Schema.V1009.ControllerReference";
	}
	
	
	[System.ComponentModel.TypeConverter(typeof(RefTypeConverter<ControllerRef>))]
	public class ControllerRef : lanrefen.prd.v1_0_0.SdcComponentRef
	{
		public static readonly System.Type TypeReferredTo = typeof(Controller);
		
		public ControllerRef() : base("CONTROLLER", Guid.NewGuid()) {}
		
		public ControllerRef(Guid value) : base("CONTROLLER", value) {}
		
		public static new readonly ControllerRef Empty = new( System.Guid.Empty.ToString() );
		
		public ControllerRef(string value) : base(value.Contains(":")?value:"CONTROLLER:" + value) {}
		
		public ControllerRef(SdcRef value) : base(value) {}
		
		/// <summary>
		/// Passes AsString straight to the base constructor, bypassing the "CONTROLLER:" prefixing
		/// done by the string constructor above.
		/// </summary>
		public ControllerRef(lanrefen.prd.v1_0_0.SdcComponentRef reference) : base(reference.AsString) {}
		
		/// <summary>
		/// Like AlignmentRef, a single static dereferencer shared by all ControllerRef instances,
		/// used by DerefAsync and IsValid.
		/// </summary>
		public static Func<ControllerRef, System.Threading.Tasks.Task<Controller>>? Dereferencer { get; set; }
		public async System.Threading.Tasks.Task<Controller?> DerefAsync() 
		{
			if( Dereferencer is null )
			{
				throw new Exceptions.DereferencerNotConfiguredException<ControllerRef>();
			}
			return await Dereferencer(this);
		}

		public async System.Threading.Tasks.Task<bool> IsValid()
		{
			bool retVal = this != Empty;
			if (retVal) retVal = (await this.DerefAsync()) != null;
			return retVal;
		}
	}
	
	
	
	/// <summary>
	/// Mirrors ControllerReference: the [JsonProperty] field "reference" is written by
	/// SdcTypeConverter, and clones keep the source's firmware reference.
	/// </summary>
	[JsonObject()]
	public class FirmwareReference : lanrefen.prd.v1_0_0.SdcBusinessEntityAbstract
	{
		[JsonProperty("reference")]
		public FirmwareRef Reference = new();
		
		public FirmwareReference() { }
		public FirmwareReference(FirmwareReference source) : base(source)
		{
			this.Reference = source.Reference;
		}

		public override object Clone() => new FirmwareReference(this);
		
		/// <summary>
		/// Getter for SdcJsonType
		/// </summary>
		override protected string SdcJsonType => "Lantezo.Schema.V1009.FirmwareReference";
	}
	
}
