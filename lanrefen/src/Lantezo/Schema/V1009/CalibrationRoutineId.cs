/*
 * Wraps a single string so calibration routine identifiers get value equality and can be produced
 * from strings through a TypeConverter. Equality, hashing and the == and != operators all route
 * through Equals(CalibrationRoutineId), which compares the wrapped strings ordinally, so two
 * values that both wrap null are equal.
 */
using System;
using System.ComponentModel;

namespace Lantezo.Schema.V1009
{
    [TypeConverter(typeof(CalibrationRoutineIdStringConverter))]
    public readonly struct CalibrationRoutineId
    {
        /// <summary>
        /// The default value, whose Identifier is null; ToString therefore returns null for it and
        /// its hash code is 0.
        /// </summary>
        public static CalibrationRoutineId Empty = new CalibrationRoutineId();
        public readonly string Identifier;

        public CalibrationRoutineId(string identifier)
        {
            Identifier = identifier;
        }

        public bool Equals(CalibrationRoutineId other)
        {
            return string.Equals(Identifier, other.Identifier);
        }

        public static bool operator ==(CalibrationRoutineId lhs, CalibrationRoutineId rhs)
        {
            return lhs.Equals(rhs);
        }

        public static bool operator !=(CalibrationRoutineId lhs, CalibrationRoutineId rhs)
        {
            return !lhs.Equals(rhs);
        }

        public override bool Equals(object obj)
        {
            return (obj is CalibrationRoutineId s) && Equals(s);
        }

        public override int GetHashCode()
        {
            return Identifier?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return Identifier;
        }
        
        internal class CalibrationRoutineIdStringConverter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return (sourceType == typeof(string)) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
            {
                // A null input yields Empty; any other value is cast to string, so a value that is
                // not a string fails the cast.
                return (value == null) ? Empty : new CalibrationRoutineId((string) value);
            }
        }
    }
}
