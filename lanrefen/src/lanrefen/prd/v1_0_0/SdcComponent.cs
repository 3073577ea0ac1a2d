/*
 * Abstract base for named components that carry attribute, parameter-declaration and
 * parameter-value maps, an optional derivation link and optional notes, all bound to JSON names
 * through Newtonsoft attributes. Subclasses supply Clone and usually build it on the copy
 * constructor. That constructor gives the copy its own dictionaries, but the values inside them
 * stay shared with the source. DerivedFrom and Notes are cloned when present.
 */
using System.Collections.Generic;
using System.Linq;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using Newtonsoft.Json;

namespace lanrefen.prd.v1_0_0
{

    [JsonObject]
    public abstract class SdcComponent : lanrefen.generated.SdcBase
    {
        public abstract object           Clone       ();

        /// <summary>
        /// Returns null instead of throwing when the key is absent. For example, if Attributes
        /// holds only "color", asking for "size" gives null. A null propertyName still throws from
        /// the dictionary lookup.
        /// </summary>
        public SdcBusinessEntityAbstract GetAttribute(string propertyName)
        { return Attributes.ContainsKey(propertyName) ? Attributes[propertyName] : null; }

        [JsonProperty("name")]                public string                                                     Name                 = "";
        [JsonProperty("attributes")]          public readonly Dictionary<string, SdcBusinessEntityAbstract>     Attributes           = new Dictionary<string, SdcBusinessEntityAbstract>();
        [JsonProperty("derivedFrom")]         public SdcDerivedFromAbstract                                     DerivedFrom          = null;
        [JsonProperty("parameterDeclarations")] public readonly Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>        ParameterDeclarations     = new Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>();
        [JsonProperty("parameterValues")]     public readonly Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>         ParameterValues      = new Dictionary<string, lanrefen.rt.v1_0_0.SdcDataObject>();
        [JsonProperty("notes")]               public SdcComment                                                 Notes                = null;
        public SdcComponent() { }

        public SdcComponent(SdcComponent source) : base(source)
        {
          Name                  =  source.Name;
          Attributes            =  source.Attributes           .ToDictionary(entry => entry.Key, entry => entry.Value);
          // Null stays null. Otherwise the cast needs Clone to return an SdcDerivedFromAbstract,
          // or it throws InvalidCastException.
          DerivedFrom           =  source.DerivedFrom          == null ? null : (SdcDerivedFromAbstract)source.DerivedFrom.Clone();
          ParameterDeclarations =  source.ParameterDeclarations.ToDictionary(entry => entry.Key, entry => entry.Value);
          ParameterValues       =  source.ParameterValues      .ToDictionary(entry => entry.Key, entry => entry.Value);
          Notes                 =  source.Notes                == null ? null : (SdcComment)source.Notes.Clone();
        }

        protected override string SdcJsonType => "lanrefen.prd:Component-1.0.0";
    }

}
