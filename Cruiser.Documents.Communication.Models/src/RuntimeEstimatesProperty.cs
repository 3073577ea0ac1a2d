/*
 * Stores a routine's runtime estimate in one property group and reads it back from Metadata: four
 * integer counts, four time values and the probe Guid list. Numbers go through invariant-culture
 * text, and the probe list goes through one Newtonsoft.Json array string. Reading returns null
 * only when there are no groups or none with this template. After that, each missing or unparsable
 * number becomes 0 and a missing probe field leaves ProbeIds null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cruiser.Documents.Communication.Models.Properties;
using Newtonsoft.Json;

namespace Cruiser.Documents.Communication.Models
{
    public class RuntimeEstimatesProperty : IEquatable<RuntimeEstimatesProperty>
    {
        public static readonly Guid Id = PropertyTemplateIds.RuntimeEstimate;

        public int TotalInstructionCount { get; set; }
        public int NumberMeasurePoints { get; set; }
        public int NumberScans { get; set; }
        public int NumberCalculations { get; set; }
        /// <summary>
        /// Time values are doubles written with the invariant culture, so the decimal separator is
        /// a dot whatever the machine's culture.
        /// </summary>
        public double TotalMeasureTime { get; set; }
        public double TotalMoveTime { get; set; }
        public double TotalScanTime { get; set; }
        public double TotalRoutineTime { get; set; }

        /// <summary>
        /// Stored as one JSON array string.
        /// </summary>
        public List<Guid> ProbeIds { get; set; }

        //casting to property set; numbers in the invariant culture, as AddRuntimeEstimates writes them
        public static implicit operator PropertyGroup(RuntimeEstimatesProperty property) =>
            new PropertyGroup()
            {
                TemplateId = Id,
                Fields = new List<PropertyField>
                {
                    new PropertyField { Name = nameof(TotalInstructionCount), Value = property?.TotalInstructionCount.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(NumberMeasurePoints), Value = property?.NumberMeasurePoints.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(NumberScans), Value = property?.NumberScans.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(NumberCalculations), Value = property?.NumberCalculations.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(TotalMeasureTime), Value = property?.TotalMeasureTime.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(TotalMoveTime), Value = property?.TotalMoveTime.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(TotalScanTime), Value = property?.TotalScanTime.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(TotalRoutineTime), Value = property?.TotalRoutineTime.ToString(CultureInfo.InvariantCulture) },
                    new PropertyField { Name = nameof(ProbeIds), Value = JsonConvert.SerializeObject(property?.ProbeIds) }
                }
            };

        //casting from document metadata
        public static explicit operator RuntimeEstimatesProperty(Metadata meta)
        {
            if (meta?.PropertyGroups == null || meta.PropertyGroups.Count == 0) return null;

            var fields = meta.PropertyGroups.FirstOrDefault(x => x.TemplateId == Id)?.Fields;
            // From here the result is never null, even if every field below is absent.
            if (fields == null) return null;

            // Takes the first field with the name; a later duplicate is ignored.
            string Value(string name) => fields.FirstOrDefault(x => x.Name == name)?.Value;
            // Example: "42" gives 42, while "4.2", "1,000" or a missing field gives 0, since
            // Integer style allows only whitespace and a sign.
            int Count(string name) =>
                int.TryParse(Value(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int count) ? count : 0;
            // Float style accepts a point and an exponent but no group separators: "12.5" and
            // "1.25E1" both give 12.5, while "1,250.5" gives 0.
            double Time(string name) =>
                double.TryParse(Value(name), NumberStyles.Float, CultureInfo.InvariantCulture, out double time) ? time : 0;
            // A missing field gives a null list, and the stored text "null" from a null list also
            // deserializes to null.
            string probeIds = Value(nameof(ProbeIds));

            // Malformed probe JSON is the one input that throws here; DeserializeObject does not
            // fall back to a default the way the number helpers do.
            return new RuntimeEstimatesProperty
            {
                TotalInstructionCount = Count(nameof(TotalInstructionCount)),
                NumberMeasurePoints = Count(nameof(NumberMeasurePoints)),
                NumberScans = Count(nameof(NumberScans)),
                NumberCalculations = Count(nameof(NumberCalculations)),
                TotalMeasureTime = Time(nameof(TotalMeasureTime)),
                TotalMoveTime = Time(nameof(TotalMoveTime)),
                TotalScanTime = Time(nameof(TotalScanTime)),
                TotalRoutineTime = Time(nameof(TotalRoutineTime)),
                ProbeIds = probeIds == null ? null : JsonConvert.DeserializeObject<List<Guid>>(probeIds)
            };
        }

        public bool Equals(RuntimeEstimatesProperty other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            // double.Equals is used so two NaN times still compare equal, which == would not do;
            // probe lists must match in order.
            return TotalInstructionCount == other.TotalInstructionCount
                && NumberMeasurePoints == other.NumberMeasurePoints
                && NumberScans == other.NumberScans
                && NumberCalculations == other.NumberCalculations
                && TotalMeasureTime.Equals(other.TotalMeasureTime)
                && TotalMoveTime.Equals(other.TotalMoveTime)
                && TotalScanTime.Equals(other.TotalScanTime)
                && TotalRoutineTime.Equals(other.TotalRoutineTime)
                && (ProbeIds == null ? other.ProbeIds == null : other.ProbeIds != null && ProbeIds.SequenceEqual(other.ProbeIds));
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((RuntimeEstimatesProperty)obj);
        }

        public override int GetHashCode()
        {
            // Only the instruction count and the routine time feed the hash; both are compared in
            // Equals, so equal objects hash alike.
            return (TotalInstructionCount * 397) ^ TotalRoutineTime.GetHashCode();
        }
    }
}
