/*
 * Keeps an offset type, an offset distance and a surface vector, and copies them between
 * properties and a PCDLRN Command. The type uses a toggle value, the distance a text field at
 * index 1, and the vector three text fields at index 0; both directions use the same indices.
 * CompareTo checks the type first, then the distance within epsilon, then the vector through
 * Features.Vector.CompareTo.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;

namespace PcDmisDispatcher.ConstructedMethods
{
    public class LineOffsetMethod : BaseMethod
    {
        private const ENUM_FIELD_TYPES OffsetTypeField = (ENUM_FIELD_TYPES)61;
        private const ENUM_FIELD_TYPES OffsetField = (ENUM_FIELD_TYPES)74;
        private const ENUM_FIELD_TYPES SurfaceIField = (ENUM_FIELD_TYPES)112;
        private const ENUM_FIELD_TYPES SurfaceJField = (ENUM_FIELD_TYPES)113;
        private const ENUM_FIELD_TYPES SurfaceKField = (ENUM_FIELD_TYPES)114;

        private ConstructedLineOffsetTypeEnum offsetType = ConstructedLineOffsetTypeEnum.MultiPoint;

        public ConstructedLineOffsetTypeEnum OffsetType
        {
            get { return offsetType; }
            set { offsetType = value; }
        }

        private double offset = 0;

        public double Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        /// <summary>
        /// Starts as a zero-argument Features.Vector rather than null, because the copy
        /// constructor, ToPcdmisCommand and CompareTo all dereference it without a null check. If
        /// it is set to null, those calls throw. The casts also require a Features.Vector instance.
        /// </summary>
        private Interfaces.IVector surfaceVector = new Features.Vector();

        public Interfaces.IVector SurfaceVector
        {
            get { return surfaceVector; }
            set { surfaceVector = value; }
        }

        public LineOffsetMethod()
        {

        }

        public LineOffsetMethod(LineOffsetMethod method)
        {
            OffsetType = method.OffsetType;
            Offset = method.Offset;
            SurfaceVector = ((Features.Vector)method.SurfaceVector).Clone() as Features.Vector;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            OffsetType = (ConstructedLineOffsetTypeEnum)cmd.get_GetToggleValue(OffsetTypeField, 0);
            // The offset sits at index 1 of its field, matching the PutText in ToPcdmisCommand. A
            // failed parse sets it to 0.
            double.TryParse(cmd.GetText(OffsetField, 1), out offset);
            double x, y, z;
            // The vector is replaced only if all three components parse; otherwise the previous
            // vector stays.
            if (double.TryParse(cmd.GetText(SurfaceIField, 0), out x) && double.TryParse(cmd.GetText(SurfaceJField, 0), out y) && double.TryParse(cmd.GetText(SurfaceKField, 0), out z))
            {
                SurfaceVector = new Features.Vector(x, y, z);
            }
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            cmd.SetToggleString((int)OffsetType, OffsetTypeField, 0);
            cmd.PutText(Offset.ToString(), OffsetField, 1);
            cmd.PutText(surfaceVector.I.ToString(), SurfaceIField, 0);
            cmd.PutText(surfaceVector.J.ToString(), SurfaceJField, 0);
            cmd.PutText(surfaceVector.K.ToString(), SurfaceKField, 0);
            
            return true;
        }

        public override object Clone()
        {
            return new LineOffsetMethod(this);
        }

        public override int CompareTo(object obj)
        {
            if (obj is LineOffsetMethod)
            {
                var rhs = obj as LineOffsetMethod;
                if (OffsetType != rhs.OffsetType)
                {
                    return -1;
                }

                // Reached only when both sides have the same OffsetType.
                if (Math.Abs(Offset - rhs.Offset) > epsilon || ((Features.Vector)SurfaceVector).CompareTo(rhs.SurfaceVector) != 0)
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
