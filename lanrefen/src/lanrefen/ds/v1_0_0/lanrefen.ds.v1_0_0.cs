using System;
using System.Collections.Generic;
using lanrefen.generated;
using Newtonsoft.Json;
#pragma warning disable 1591
namespace lanrefen.ds.v1_0_0
{
	/// <summary>
	/// Represents an enumeration value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcEnum : SdcAbstract
	{
		/// <summary>
		/// Declares no fields of its own, so a new instance carries only what the base class sets
		/// up, and the JSON type tag is the only thing that sets it apart.
		/// </summary>
		public SdcEnum() : base() {}
		
		/// <summary>
		/// Constructs a new instance of the SdcEnum class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcEnum(SdcEnum source)
		: base(source)
		{
			
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcEnum(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Enum-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcEnum"/> instance or derivative.
	/// </summary>
	public class SdcEnumRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcEnumRef(SdcEnumRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcEnumRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class with a new UUID.
		/// </summary>
		public SdcEnumRef()
		: base("ENUM", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcEnumRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcEnumRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcEnumRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcEnumRef(Guid source)
		: base("ENUM", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcEnum"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcEnumRef Empty = new SdcEnumRef(Guid.Empty);
	}

	/// <summary>
	/// Represents an external content object.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcExternal : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the encoding in which this content has been encoded.
		/// </summary>
		[JsonPropertyAttribute("encoding")]
		public SdcEnum_Encoding__SdcExternal Encoding;

		/// <summary>
		/// Gets or sets the <see cref="SdcAbstract"/> instance 
		/// represented by the data indicated by this instance.
		/// </summary>
		[JsonPropertyAttribute("dataSet")]
		public SdcAbstract DataSet = null;

		/// <summary>
		/// Gets or sets the URL of the content.
		/// </summary>
		[JsonPropertyAttribute("contentUrl")]
		public string ContentUrl = String.Empty;

		/// <summary>
		/// Gets or sets the key with which this content has been encoded.
		/// </summary>
		[JsonPropertyAttribute("key")]
		public string Key = String.Empty;

		/// <summary>
		/// The field initializers above run first, so a new instance starts with a null DataSet and
		/// empty strings for ContentUrl and Key, not null ones.
		/// </summary>
		public SdcExternal() : base() {}
		
		/// <summary>
		/// Constructs a new instance of the SdcExternal class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcExternal(SdcExternal source)
		: base(source)
		{
			// DataSet is deep-copied through its own Clone, so editing the nested data set of the
			// copy leaves the source untouched. A null DataSet stays null. The cast assumes Clone
			// on an SdcAbstract returns an SdcAbstract, which each Clone override shown here does.
			DataSet = null != source.DataSet ? (SdcAbstract)source.DataSet.Clone() : null;
			// Strings are immutable in .NET, so sharing ContentUrl and Key with the source is
			// enough to keep the two instances independent.
			ContentUrl = source.ContentUrl;
			// Encoding is assigned directly rather than cloned, so the copy holds whatever value
			// or instance the source holds.
			Encoding = source.Encoding;
			Key = source.Key;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcExternal(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:External-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcExternal"/> instance or derivative.
	/// </summary>
	public class SdcExternalRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcExternalRef(SdcExternalRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcExternalRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class with a new UUID.
		/// </summary>
		public SdcExternalRef()
		: base("EXTERNAL", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcExternalRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcExternalRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcExternalRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcExternalRef(Guid source)
		: base("EXTERNAL", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcExternal"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcExternalRef Empty = new SdcExternalRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a 32-bit floating-point value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcFloat32 : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public float? Value = null;

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public float? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public float? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public float? Max = null;

		/// <summary>
		/// All four fields start null, so a new instance has no value, nominal or bounds until they
		/// are set. Null means absent, not zero.
		/// </summary>
		public SdcFloat32() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32 class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat32(SdcFloat32 source)
		: base(source)
		{
			// These are nullable value types, so this assignment copies the number itself. A null
			// in the source stays null in the copy, and no bound or value is shared with the
			// source.
			Value = null != source.Value ? new float?(source.Value.Value) : null;
			Nominal = null != source.Nominal ? new float?(source.Nominal.Value) : null;
			Min = null != source.Min ? new float?(source.Min.Value) : null;
			Max = null != source.Max ? new float?(source.Max.Value) : null;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcFloat32(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Float32-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcFloat32"/> instance or derivative.
	/// </summary>
	public class SdcFloat32Ref : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat32Ref(SdcFloat32Ref source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcFloat32Ref(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class with a new UUID.
		/// </summary>
		public SdcFloat32Ref()
		: base("FLOAT32", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32Ref(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32Ref(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32Ref class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32Ref(Guid source)
		: base("FLOAT32", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcFloat32"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcFloat32Ref Empty = new SdcFloat32Ref(Guid.Empty);
	}

	/// <summary>
	/// Represents one or more 32-bit floating-point values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcFloat32s : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<float> Value = new List<float>();

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public float? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public float? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public float? Max = null;

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists and Nominal, Min and Max start null. An empty Shape
		/// carries no dimensions, whatever Value holds.
		/// </summary>
		public SdcFloat32s() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32s class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat32s(SdcFloat32s source)
		: base(source)
		{
			// Value is readonly, so it can only be replaced here in a constructor. The fresh list
			// from the field initializer is dropped and a new list with the same elements in the
			// same order takes its place. Adding to or removing from the copy's list does not
			// change the source's list.
			Value = new List<float>(source.Value);
			Nominal = null != source.Nominal ? new float?(source.Nominal.Value) : null;
			Min = null != source.Min ? new float?(source.Min.Value) : null;
			Max = null != source.Max ? new float?(source.Max.Value) : null;
			// Shape gets its own list too, so reshaping one instance never reshapes the other.
			// Nothing here checks that the product of the Shape entries matches the number of
			// entries in Value.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcFloat32s(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Float32s-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcFloat32s"/> instance or derivative.
	/// </summary>
	public class SdcFloat32sRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat32sRef(SdcFloat32sRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcFloat32sRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class with a new UUID.
		/// </summary>
		public SdcFloat32sRef()
		: base("FLOAT32S", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32sRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32sRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat32sRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat32sRef(Guid source)
		: base("FLOAT32S", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcFloat32s"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcFloat32sRef Empty = new SdcFloat32sRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a 64-bit floating-point value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcFloat64 : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public double? Value = null;

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public double? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public double? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public double? Max = null;

		/// <summary>
		/// All four fields start null, so a new instance has no value, nominal or bounds until they
		/// are set.
		/// </summary>
		public SdcFloat64() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64 class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat64(SdcFloat64 source)
		: base(source)
		{
			// The double is copied by value, and a null in the source stays null in the copy.
			Value = null != source.Value ? new double?(source.Value.Value) : null;
			Nominal = null != source.Nominal ? new double?(source.Nominal.Value) : null;
			Min = null != source.Min ? new double?(source.Min.Value) : null;
			Max = null != source.Max ? new double?(source.Max.Value) : null;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcFloat64(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Float64-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcFloat64"/> instance or derivative.
	/// </summary>
	public class SdcFloat64Ref : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat64Ref(SdcFloat64Ref source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcFloat64Ref(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class with a new UUID.
		/// </summary>
		public SdcFloat64Ref()
		: base("FLOAT64", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64Ref(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64Ref(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64Ref class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64Ref(Guid source)
		: base("FLOAT64", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcFloat64"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcFloat64Ref Empty = new SdcFloat64Ref(Guid.Empty);
	}

	/// <summary>
	/// Represents one or more 64-bit floating-point values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcFloat64s : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<double> Value = new List<double>();

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public double? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public double? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public double? Max = null;

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists and the scalar fields start null.
		/// </summary>
		public SdcFloat64s() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64s class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat64s(SdcFloat64s source)
		: base(source)
		{
			// Value is replaced with a new list of the same elements in the same order. This is
			// allowed for a readonly field only inside a constructor, and it keeps the copy's list
			// separate from the source's.
			Value = new List<double>(source.Value);
			Nominal = null != source.Nominal ? new double?(source.Nominal.Value) : null;
			Min = null != source.Min ? new double?(source.Min.Value) : null;
			Max = null != source.Max ? new double?(source.Max.Value) : null;
			// Shape is copied element by element, so later changes to either instance's Shape do
			// not reach the other.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcFloat64s(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Float64s-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcFloat64s"/> instance or derivative.
	/// </summary>
	public class SdcFloat64sRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcFloat64sRef(SdcFloat64sRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcFloat64sRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class with a new UUID.
		/// </summary>
		public SdcFloat64sRef()
		: base("FLOAT64S", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64sRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64sRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcFloat64sRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcFloat64sRef(Guid source)
		: base("FLOAT64S", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcFloat64s"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcFloat64sRef Empty = new SdcFloat64sRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a 32-bit signed integer value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcInt32 : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public int? Value = null;

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public int? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public int? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public int? Max = null;

		/// <summary>
		/// All four fields start null, so a new instance has no value, nominal or bounds until they
		/// are set.
		/// </summary>
		public SdcInt32() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcInt32 class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt32(SdcInt32 source)
		: base(source)
		{
			// The int is copied by value, and a null in the source stays null in the copy.
			Value = null != source.Value ? new int?(source.Value.Value) : null;
			Nominal = null != source.Nominal ? new int?(source.Nominal.Value) : null;
			Min = null != source.Min ? new int?(source.Min.Value) : null;
			Max = null != source.Max ? new int?(source.Max.Value) : null;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcInt32(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Int32-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcInt32"/> instance or derivative.
	/// </summary>
	public class SdcInt32Ref : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt32Ref(SdcInt32Ref source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcInt32Ref(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class with a new UUID.
		/// </summary>
		public SdcInt32Ref()
		: base("INT32", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32Ref(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32Ref(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32Ref class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32Ref(Guid source)
		: base("INT32", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcInt32"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcInt32Ref Empty = new SdcInt32Ref(Guid.Empty);
	}

	/// <summary>
	/// Represents one or more 32-bit signed integer values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcInt32s : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<int> Value = new List<int>();

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public int? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public int? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public int? Max = null;

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists and the scalar fields start null.
		/// </summary>
		public SdcInt32s() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcInt32s class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt32s(SdcInt32s source)
		: base(source)
		{
			// A new list with the same elements in the same order, so adding or removing items on
			// one instance never affects the other.
			Value = new List<int>(source.Value);
			Nominal = null != source.Nominal ? new int?(source.Nominal.Value) : null;
			Min = null != source.Min ? new int?(source.Min.Value) : null;
			Max = null != source.Max ? new int?(source.Max.Value) : null;
			// Shape is copied into its own list, so changes to either instance's dimensions do not
			// reach the other.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcInt32s(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Int32s-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcInt32s"/> instance or derivative.
	/// </summary>
	public class SdcInt32sRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt32sRef(SdcInt32sRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcInt32sRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class with a new UUID.
		/// </summary>
		public SdcInt32sRef()
		: base("INT32S", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32sRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32sRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt32sRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt32sRef(Guid source)
		: base("INT32S", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcInt32s"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcInt32sRef Empty = new SdcInt32sRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a 64-bit signed integer value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcInt64 : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public long? Value = null;

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public long? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public long? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public long? Max = null;

		/// <summary>
		/// All four fields start null, so a new instance has no value, nominal or bounds until they
		/// are set.
		/// </summary>
		public SdcInt64() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcInt64 class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt64(SdcInt64 source)
		: base(source)
		{
			// The long is copied by value, and a null in the source stays null in the copy.
			Value = null != source.Value ? new long?(source.Value.Value) : null;
			Nominal = null != source.Nominal ? new long?(source.Nominal.Value) : null;
			Min = null != source.Min ? new long?(source.Min.Value) : null;
			Max = null != source.Max ? new long?(source.Max.Value) : null;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcInt64(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Int64-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcInt64"/> instance or derivative.
	/// </summary>
	public class SdcInt64Ref : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt64Ref(SdcInt64Ref source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcInt64Ref(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class with a new UUID.
		/// </summary>
		public SdcInt64Ref()
		: base("INT64", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64Ref(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64Ref(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64Ref class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64Ref(Guid source)
		: base("INT64", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcInt64"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcInt64Ref Empty = new SdcInt64Ref(Guid.Empty);
	}

	/// <summary>
	/// Represents one or more 64-bit signed integer values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcInt64s : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<long> Value = new List<long>();

		/// <summary>
		/// Gets or sets the nominal value.
		/// </summary>
		[JsonPropertyAttribute("nominal")]
		public long? Nominal = null;

		/// <summary>
		/// Gets or sets the lowest possible value.
		/// </summary>
		[JsonPropertyAttribute("min")]
		public long? Min = null;

		/// <summary>
		/// Gets or sets the highest possible value.
		/// </summary>
		[JsonPropertyAttribute("max")]
		public long? Max = null;

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists and the scalar fields start null.
		/// </summary>
		public SdcInt64s() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcInt64s class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt64s(SdcInt64s source)
		: base(source)
		{
			// A new list with the same elements in the same order replaces the one from the
			// initializer, so the two instances never share a list.
			Value = new List<long>(source.Value);
			Nominal = null != source.Nominal ? new long?(source.Nominal.Value) : null;
			Min = null != source.Min ? new long?(source.Min.Value) : null;
			Max = null != source.Max ? new long?(source.Max.Value) : null;
			// Shape is copied into its own list, so changes to either instance's dimensions do not
			// reach the other.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcInt64s(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Int64s-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcInt64s"/> instance or derivative.
	/// </summary>
	public class SdcInt64sRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcInt64sRef(SdcInt64sRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcInt64sRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class with a new UUID.
		/// </summary>
		public SdcInt64sRef()
		: base("INT64S", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64sRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64sRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcInt64sRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcInt64sRef(Guid source)
		: base("INT64S", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcInt64s"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcInt64sRef Empty = new SdcInt64sRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a reference to some arbitrary <see cref="SdcRef"/>.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcReference : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public SdcRef Value = SdcRef.Empty;

		/// <summary>
		/// Value starts as SdcRef.Empty rather than null, so code that reads Value on a new
		/// instance gets the empty reference instead of null.
		/// </summary>
		public SdcReference() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcReference class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcReference(SdcReference source)
		: base(source)
		{
			// The SdcRef is assigned, not cloned, so the copy and the source hold the same SdcRef
			// instance.
			Value = source.Value;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcReference(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Reference-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcReference"/> instance or derivative.
	/// </summary>
	public class SdcReferenceRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcReferenceRef(SdcReferenceRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcReferenceRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class with a new UUID.
		/// </summary>
		public SdcReferenceRef()
		: base("REFERENCE", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferenceRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferenceRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferenceRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferenceRef(Guid source)
		: base("REFERENCE", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcReference"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcReferenceRef Empty = new SdcReferenceRef(Guid.Empty);
	}

	/// <summary>
	/// Represents references to some arbitrary <see cref="SdcRef"/> values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcReferences : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<SdcRef> Value = new List<SdcRef>();

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists.
		/// </summary>
		public SdcReferences() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcReferences class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcReferences(SdcReferences source)
		: base(source)
		{
			// The list is new, but the SdcRef elements in it are the same instances the source
			// holds. Adding or removing entries stays separate between the two lists, while the
			// referenced objects are shared.
			Value = new List<SdcRef>(source.Value);
			// Shape is copied into its own list, so changes to either instance's dimensions do not
			// reach the other.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcReferences(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:References-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcReferences"/> instance or derivative.
	/// </summary>
	public class SdcReferencesRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcReferencesRef(SdcReferencesRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcReferencesRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class with a new UUID.
		/// </summary>
		public SdcReferencesRef()
		: base("REFERENCES", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferencesRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferencesRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcReferencesRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcReferencesRef(Guid source)
		: base("REFERENCES", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcReferences"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcReferencesRef Empty = new SdcReferencesRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a string value.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcString : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the value.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public string Value = String.Empty;

		/// <summary>
		/// Value starts as an empty string, not null.
		/// </summary>
		public SdcString() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcString class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcString(SdcString source)
		: base(source)
		{
			// Strings are immutable, so sharing the source's string leaves the two instances
			// independent.
			Value = source.Value;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcString(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:String-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcString"/> instance or derivative.
	/// </summary>
	public class SdcStringRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcStringRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcStringRef(SdcStringRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcStringRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringRef class with a new UUID.
		/// </summary>
		public SdcStringRef()
		: base("STRING", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcStringRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringRef(Guid source)
		: base("STRING", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcString"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcStringRef Empty = new SdcStringRef(Guid.Empty);
	}

	/// <summary>
	/// Represents one or more string values.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcStrings : SdcAbstract
	{
		/// <summary>
		/// Gets or sets the values represented by the instance.
		/// </summary>
		[JsonPropertyAttribute("value")]
		public readonly List<string> Value = new List<string>();

		/// <summary>
		/// Gets the dimensions of the rectangular array.
		/// </summary>
		[JsonPropertyAttribute("shape")]
		public readonly List<int> Shape = new List<int>();

		/// <summary>
		/// Value and Shape start as empty lists.
		/// </summary>
		public SdcStrings() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcStrings class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcStrings(SdcStrings source)
		: base(source)
		{
			// The list is new and its strings are immutable, so the copy is fully independent of
			// the source.
			Value = new List<string>(source.Value);
			// Shape is copied into its own list, so changes to either instance's dimensions do not
			// reach the other.
			Shape = new List<int>(source.Shape);
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcStrings(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.ds:Strings-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcStrings"/> instance or derivative.
	/// </summary>
	public class SdcStringsRef : SdcAbstractRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcStringsRef(SdcStringsRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcStringsRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class with a new UUID.
		/// </summary>
		public SdcStringsRef()
		: base("STRINGS", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringsRef(SdcAbstractRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringsRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcStringsRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcStringsRef(Guid source)
		: base("STRINGS", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcStrings"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcStringsRef Empty = new SdcStringsRef(Guid.Empty);
	}
}
namespace lanrefen.art.v1_0_0
{
	/// <summary>
	/// Represents the base class for artifacts.
	/// </summary>
	[JsonObjectAttribute]
	public abstract class SdcArtifact : SdcBase
	{
		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public abstract object Clone();
		
		/// <summary>
		/// Gets or sets the name of the instance.
		/// </summary>
		[JsonPropertyAttribute("name")]
		public string Name = String.Empty;

		/// <summary>
		/// Gets or sets the description of the instance.
		/// </summary>
		[JsonPropertyAttribute("description")]
		public string Description = String.Empty;

		/// <summary>
		/// Gets or sets the file that holds the content of the artifact.
		/// </summary>
		[JsonPropertyAttribute("contents")]
		public lanrefen.fs.v1_0_0.SdcFileRef Contents = new lanrefen.fs.v1_0_0.SdcFileRef();

		/// <summary>
		/// Each construction runs the Contents initializer, so every new artifact gets its own file
		/// reference with a freshly generated GUID, not a shared empty one.
		/// </summary>
		public SdcArtifact() : base() {}
		
		/// <summary>
		/// Constructs a new instance of the SdcArtifact class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcArtifact(SdcArtifact source)
		: base(source)
		{
			// Name and Description are immutable strings, so sharing them with the source is
			// enough to keep the two instances independent.
			Name = source.Name;
			Description = source.Description;
			// Contents is assigned, not cloned, so the copy refers to the same SdcFileRef instance
			// as the source. The fresh reference made by the field initializer for this instance
			// is discarded here.
			Contents = source.Contents;
		}

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:Artifact-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcArtifact"/> instance or derivative.
	/// </summary>
	public class SdcArtifactRef : SdcRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcArtifactRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcArtifactRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcArtifactRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcArtifactRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcArtifactRef class with a new UUID.
		/// </summary>
		public SdcArtifactRef()
		: base("ARTIFACT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcArtifactRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcArtifactRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcArtifactRef class with a specific value.
		/// </summary>
		/// <param name="type">A value representing a type.</param>
		/// <param name="source">A value representing a value.</param>
		public SdcArtifactRef(string type, Guid source)
		: base(type, source)
		{
			
		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcArtifact"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcArtifactRef Empty = new SdcArtifactRef("ARTIFACT", Guid.Empty);
	}

	/// <summary>
	/// Provides detailed information about an audio object.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcAudioObject : SdcMediaObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdcAudioObject"/> class.
		/// </summary>
		public SdcAudioObject() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObject class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcAudioObject(SdcAudioObject source)
		: base(source)
		{
			
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcAudioObject(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:AudioObject-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcAudioObject"/> instance or derivative.
	/// </summary>
	public class SdcAudioObjectRef : SdcMediaObjectRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcAudioObjectRef(SdcAudioObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcAudioObjectRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class with a new UUID.
		/// </summary>
		public SdcAudioObjectRef()
		: base("AUDIOOBJECT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcAudioObjectRef(SdcMediaObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcAudioObjectRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcAudioObjectRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcAudioObjectRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcAudioObjectRef(Guid source)
		: base("AUDIOOBJECT", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcAudioObject"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcAudioObjectRef Empty = new SdcAudioObjectRef(Guid.Empty);
	}

	/// <summary>
	/// Represents a digital document.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcDigitalDocument : SdcArtifact
	{
		/// <summary>
		/// Gets or sets a value indicating the file type of the document.
		/// </summary>
		[JsonPropertyAttribute("fileType")]
		public string FileType = String.Empty;

		/// <summary>
		/// Initializes a new instance of the <see cref="SdcDigitalDocument"/> class.
		/// </summary>
		public SdcDigitalDocument() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocument class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcDigitalDocument(SdcDigitalDocument source)
		: base(source)
		{
			// FileType is an immutable string, so sharing it with the source keeps the copy
			// independent. Name, Description and Contents have already been copied by the base
			// constructor.
			FileType = source.FileType;
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcDigitalDocument(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:DigitalDocument-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcDigitalDocument"/> instance or derivative.
	/// </summary>
	public class SdcDigitalDocumentRef : SdcArtifactRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcDigitalDocumentRef(SdcDigitalDocumentRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcDigitalDocumentRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class with a new UUID.
		/// </summary>
		public SdcDigitalDocumentRef()
		: base("DIGITALDOCUMENT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcDigitalDocumentRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcDigitalDocumentRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcDigitalDocumentRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcDigitalDocumentRef(Guid source)
		: base("DIGITALDOCUMENT", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcDigitalDocument"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcDigitalDocumentRef Empty = new SdcDigitalDocumentRef(Guid.Empty);
	}

	/// <summary>
	/// Provides detailed information about an image object.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcImageObject : SdcMediaObject
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdcImageObject"/> class.
		/// </summary>
		public SdcImageObject() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcImageObject class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcImageObject(SdcImageObject source)
		: base(source)
		{
			
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcImageObject(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:ImageObject-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcImageObject"/> instance or derivative.
	/// </summary>
	public class SdcImageObjectRef : SdcMediaObjectRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcImageObjectRef(SdcImageObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcImageObjectRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class with a new UUID.
		/// </summary>
		public SdcImageObjectRef()
		: base("IMAGEOBJECT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcImageObjectRef(SdcMediaObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcImageObjectRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcImageObjectRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcImageObjectRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcImageObjectRef(Guid source)
		: base("IMAGEOBJECT", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcImageObject"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcImageObjectRef Empty = new SdcImageObjectRef(Guid.Empty);
	}

	/// <summary>
	/// Provides detailed information about an audio or image object.
	/// </summary>
	[JsonObjectAttribute]
	public abstract class SdcMediaObject : SdcArtifact
	{
		/// <summary>
		/// Gets or sets a value representing a thumbnail image that represents the media - e.g. a preview image of a video.
		/// </summary>
		[JsonPropertyAttribute("thumbnail")]
		public SdcThumbnailObject Thumbnail = new SdcThumbnailObject();

		/// <summary>
		/// Initializes a new instance of the <see cref="SdcMediaObject"/> class.
		/// </summary>
		public SdcMediaObject() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObject class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcMediaObject(SdcMediaObject source)
		: base(source)
		{
			// The thumbnail is deep-copied through its own Clone, so editing the copy's thumbnail
			// leaves the source's thumbnail untouched. This line dereferences source.Thumbnail
			// without a null check, so a source whose Thumbnail is null makes the constructor
			// throw a NullReferenceException.
			Thumbnail = (SdcThumbnailObject)source.Thumbnail.Clone();
		}

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:MediaObject-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcMediaObject"/> 
	/// instance or derivative.
	/// </summary>
	public class SdcMediaObjectRef : SdcArtifactRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcMediaObjectRef(SdcMediaObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcMediaObjectRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class with a new UUID.
		/// </summary>
		public SdcMediaObjectRef()
		: base("MEDIAOBJECT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcMediaObjectRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcMediaObjectRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcMediaObjectRef class with a specific value.
		/// </summary>
		/// <param name="type">A value representing a type.</param>
		/// <param name="source">A value representing a value.</param>
		public SdcMediaObjectRef(string type, Guid source)
		: base(type, source)
		{
			
		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcMediaObject"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcMediaObjectRef Empty = new SdcMediaObjectRef("MEDIAOBJECT", Guid.Empty);
	}

	/// <summary>
	/// Represents a thumbnail object which is an artifact that represents a normalized small thumbnail representation of another media object - e.g. A video.
	/// </summary>
	[JsonObjectAttribute]
	public class SdcThumbnailObject : SdcArtifact
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SdcThumbnailObject"/> class.
		/// </summary>
		public SdcThumbnailObject() : base() {}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObject class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcThumbnailObject(SdcThumbnailObject source)
		: base(source)
		{
			
		}

		/// <summary>
		/// Clones the current instance.
		/// </summary>
		/// <returns>The cloned instance.</returns>
		public override object Clone() => new SdcThumbnailObject(this);

		/// <summary>
		/// Gets the SDC type represented by this class in JSON format.
		/// </summary>
		protected override string SdcJsonType => "lanrefen.art:ThumbnailObject-1.0.0";
	}

	/// <summary>
	/// Represents a reference to a <see cref="SdcThumbnailObject"/> instance or derivative.
	/// </summary>
	public class SdcThumbnailObjectRef : SdcArtifactRef
	{
		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class by cloning another.
		/// </summary>
		/// <param name="source">An instance to be cloned.</param>
		public SdcThumbnailObjectRef(SdcThumbnailObjectRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class by parsing a string.
		/// </summary>
		/// <param name="source">The string to be parsed.</param>
		public SdcThumbnailObjectRef(string source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class with a new UUID.
		/// </summary>
		public SdcThumbnailObjectRef()
		: base("THUMBNAILOBJECT", Guid.NewGuid())
		{
		}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcThumbnailObjectRef(SdcArtifactRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class from another <see cref="SdcRef"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcThumbnailObjectRef(SdcRef source)
		: base(source)
		{

		}

		/// <summary>
		/// Constructs a new instance of the SdcThumbnailObjectRef class from another <see cref="Guid"/> instance.
		/// </summary>
		/// <param name="source">An instance to convert.</param>
		public SdcThumbnailObjectRef(Guid source)
		: base("THUMBNAILOBJECT", source)
		{

		}

		/// <summary>
		/// Represents a reference to a <see cref="SdcThumbnailObject"/> instance 
		/// or derivative that will always be <see cref="SdcRef.IsEmpty"/>.
		/// </summary>
		public static SdcThumbnailObjectRef Empty = new SdcThumbnailObjectRef(Guid.Empty);
	}
}
#pragma warning restore 1591
