/*
 * Adds to Feature the state that all constructed features share: the ordered ids of the input
 * features, the user-defined-theoreticals flag, and an optional construction method. Subclasses
 * choose and assign the method before calling this class's FromPcdmisCommand or ToPcdmisCommand,
 * which then let the method read or write its own fields. The class also provides tolerance-based
 * equality and an in-place translation of the nominal and measured points.
 */
using PCDLRN;

using System;
using System.Collections.Generic;
using static PcDmisDispatcher.Features.CMMInterface;
using PcDmisDispatcher.Features;
using System.Linq;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.ConstructedMethods;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedFeature : Feature
    {
        /// <summary>
        /// Ids of the input features in command order. Order matters because CompareTo compares
        /// them by position.
        /// </summary>
        private List<string> refIds = new List<string>();
        private bool userDefinedTheos = false;
        /// <summary>
        /// Null unless a subclass assigns one. When it is null, no method settings are read or
        /// written.
        /// </summary>
        private BaseMethod constructedMethod = null;

        public bool UserDefinedTheos { get => userDefinedTheos; set => userDefinedTheos = value; }
        public List<string> RefIds { get => refIds; set => refIds = value; }
        public BaseMethod ConstructedMethod { get => constructedMethod; set => constructedMethod = value; }

        public ConstructedFeature()
        {
            userDefinedTheos = false;
            refIds = new List<string>();
            constructedMethod = null;
        }

        public ConstructedFeature(ConstructedFeature feature) : base(feature)
        {
            UserDefinedTheos = feature.UserDefinedTheos;
            // Adds into the new object's own list, so the copies do not share a list.
            foreach (var id in feature.RefIds)
            {
                RefIds.Add(id);
            }
            if (feature.ConstructedMethod != null)
                ConstructedMethod = (BaseMethod)feature.ConstructedMethod.Clone();
        }

        public override object Clone()
        {
            return new ConstructedFeature(this);
        }

        /// <summary>
        /// Translates both points in place by the offset. For example, an offset of (1, 0, -2)
        /// moves a point at (10, 5, 3) to (11, 5, 1). A null point is skipped.
        /// </summary>
        public virtual void updateWithOffset(double x, double y, double z)
        {
            if (TheoPoint != null)
            {
                TheoPoint.Point.X += x;
                TheoPoint.Point.Y += y;
                TheoPoint.Point.Z += z;
            }

            if (MeasPoint != null)
            {
                MeasPoint.Point.X += x;
                MeasPoint.Point.Y += y;
                MeasPoint.Point.Z += z;
            }
        }

        /// <summary>
        /// Returns 0 only when everything matches and -1 otherwise. The input ids must match
        /// position by position, ignoring case, so "CIR1" equals "cir1", but the same ids in a
        /// different order do not match.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedFeature)
            {
                if (base.CompareTo(obj) != 0)
                    return -1;

                var otherFeature = obj as ConstructedFeature;
                if (CoordinateType != otherFeature.CoordinateType ||
                    (TheoPoint != null && (TheoPoint as VectorPoint).CompareTo(otherFeature.TheoPoint) != 0) ||
                    (MeasPoint != null && (MeasPoint as VectorPoint).CompareTo(otherFeature.MeasPoint) != 0) ||
                    RefIds.Count != otherFeature.RefIds.Count ||
                    userDefinedTheos != otherFeature.userDefinedTheos ||
                    (ConstructedMethod != null && ConstructedMethod.CompareTo(otherFeature.ConstructedMethod) != 0)
                    )
                    return -1;

                for (int i = 0; i < RefIds.Count; i++)
                {
                    if (string.Compare(RefIds[i], otherFeature.RefIds[i], ignoreCase: true) != 0)
                        return -1;
                }

                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (!base.FromPcdmisCommand(cmd)) return false;

            // Reads the toggle here, although only the subclasses write it back.
            UserDefinedTheos = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_USER_DEF_THEOS, 0) == (int)ONOFF.ON;

            int i = 0;
            int count = cmd.get_GetDataTypeCount(ENUM_FIELD_TYPES.FT_FEATLINE);
            RefIds.Clear();

            for (i = 0; i < count; i++)
            {
                // Reads entries 1 through count. Empty strings are skipped, so RefIds can end up
                // shorter than count.
                var str = cmd.GetText(ENUM_FIELD_TYPES.FT_FEATLINE, i + 1); // seems like PDA ino starts from index 1
                if (str != string.Empty)
                    RefIds.Add(str);
            }

            // Runs last, after the base fields, and only if the subclass set a method before this
            // call.
            if (ConstructedMethod != null)
            {
                ConstructedMethod.FromPcdmisCommand(cmd);
            }

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            for (int i = 0; i < RefIds.Count; i++)
            {

                // Converts each stored id to the command name, which is what the input list holds.
                var name = GetCommandNameByCommandId(RefIds[i]);

                // With a single id the entry goes to index 0. With three ids the entries go to
                // indices 1, 2 and 3.
                if (RefIds.Count == 1) // with first id seems like PDA ino starts from index 0
                    cmd.PutText(name, ENUM_FIELD_TYPES.FT_FEATLINE, i);
                else // with others ids seems like PDA ino starts from index 1
                    cmd.PutText(name, ENUM_FIELD_TYPES.FT_FEATLINE, i + 1);
            }

            // Input names are written before the base fields, and the method's settings are
            // written only if the base succeeds.
            if (!base.ToPcdmisCommand(ref cmd)) return false;

            if (ConstructedMethod != null)
            {
                ConstructedMethod.ToPcdmisCommand(ref cmd);
            }

            return true;
        }
    }
}
