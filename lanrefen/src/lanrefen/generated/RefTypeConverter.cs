/*
 * Lets reference types of type T pass to and from strings through the TypeConverter machinery. It
 * builds T from its one-string constructor and writes a value out through its AsString property.
 */
using System;
using System.Globalization;

using System.ComponentModel;
using System.Reflection;

namespace lanrefen.generated {
    class RefTypeConverter<T> : TypeConverter {
        public override Boolean CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return (sourceType == typeof(String)) || base.CanConvertFrom(context,sourceType);
        }
        public override Object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value) {
            var v = value as String;
            // A string goes to T's constructor taking one string, via Activator.CreateInstance;
            // any other input falls back to the base converter, which throws for types it cannot
            // convert.
            return (v != null) ? System.Activator.CreateInstance(typeof(T),v) : base.ConvertFrom(context,culture,value);
        }
        public override Object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType) {
            if (destinationType != typeof(String)) return base.ConvertTo(context,culture,value,destinationType);
            // Looks up a public AsString property by reflection on the value's runtime type; a
            // value without one is written with ToString.
            var p = value.GetType().GetProperty("AsString");
            return (p != null) ? p.GetValue(value) : value.ToString();
        }
    }
}
