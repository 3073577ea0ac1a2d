/*
 * Builds ASME or ISO geometric tolerance commands in a part program from an in-memory description,
 * and reads a few command-level fields back. GeometricTolerance holds command-level data and a
 * list of GeometricSegment objects. CreateCommand adds the command and ToPcdmisCommand fills it
 * in. It then passes that same command to each segment, which writes its own type, value, zone,
 * material condition and datum fields. Optional numbers are paired with has-flags that only their
 * setters raise, so only assigned values are written. Each segment's fields land in slots derived
 * from the index given to its constructor, not from its list position.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    /// <summary>
    /// ASME or ISO geometric tolerance command made of one or more segments with referenced
    /// features and optional size and tolerances.
    /// </summary>
    public class GeometricTolerance : Element
    {
        /// <summary>
        /// Starts with an empty id, MM units, the ASME standard, no segments and every optional
        /// value unflagged, so a fresh object writes only references, segments and composite data.
        /// </summary>
        public GeometricTolerance() : base()
        {
            id = string.Empty;
            uid = string.Empty;
            units = UnitTypeEnum.MM;
            standardType = GeometricToleranceStandardTypeEnum.ASME_TOLERANCE_COMMAND;
            Segments = new List<GeometricSegment>();

            nominalSize = 0.0;
            hasNominalSize = false;
            upperTolerance = 0;
            hasUpperTolerance = false;
            lowerTolerance = 0;
            hasLowerTolerance = false;
            composite = false;
        }

        /// <summary>
        /// Copies only id, uid, units and standard; segments and references start as the field
        /// defaults.
        /// </summary>
        public GeometricTolerance(GeometricTolerance tolerance)
        {
            this.id = tolerance.ID;
            this.uid = tolerance.UID;

            units = tolerance.Units;
            standardType = tolerance.StandardType;
        }

        /// <summary>
        /// Reads from a command; a command that is not a tolerance leaves every field at its
        /// default.
        /// </summary>
        public GeometricTolerance(Command cmd)
        {
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// The Add... helpers silently ignore an index outside Segments and, where a nullable is
        /// passed, a null value.
        /// </summary>
        public void AddMaterialConditionToSegment(int index, string materialCondition)
        {
            // Valid indexes run from 0 to Count-1; with two segments, -1 and 2 are both ignored.
            // The index is a list position, while the slots a segment writes come from the index
            // passed to its own constructor.
            if (0 > index || index >= Segments.Count) { return; }
            this.Segments[index].MaterialCondition = materialCondition;
        }

        public void AddToleranceZoneShapeToSegment(int index, ToleranceSegmentZoneShape zoneShape)
        {
            if (0 > index || index >= Segments.Count) { return; }
            this.Segments[index].ZoneShape = zoneShape;

        }

        public void AddUnequallyDisposedDistanceToSegment(int index, Nullable<double> unequallyDisposedDistance)
        {
            // The null test runs before .Value, so a null never reaches the segment and its
            // has-flag stays down. Any real value, even 0, raises the flag through the segment's
            // setter.
            if (0 > index || index >= Segments.Count || unequallyDisposedDistance == null) { return; }
            this.Segments[index].UnequallyDisposedProfileValue = unequallyDisposedDistance.Value;
        }

        public void AddProjectedZoneDistanceToSegment(int index, Nullable<double> projectedZoneDistance)
        {
            if (0 > index || index >= Segments.Count || projectedZoneDistance == null) { return; }
            this.Segments[index].ProjectedToleranceZoneValue = projectedZoneDistance.Value;
        }

        public void AddFlatnessPerUnitShapeToSegment(int index, ToleranceSegmentFlatnessPerUnitShape flatnessRegionShape)
        {
            if (0 > index || index >= Segments.Count) { return; }
            this.Segments[index].FlatnessPerUnitShape = flatnessRegionShape;
        }

        public void AddFlatnessPerUnitWidthToSegment(int index, Nullable<double> perUnitWidth)
        {
            // Width and length have no has-flags. They are written only when the segment's
            // flatness shape is Rectangle or Circular, and as 0 if never set.
            if (0 > index || index >= Segments.Count || perUnitWidth == null) { return; }
            this.Segments[index].PerUnitWidth = perUnitWidth.Value;
        }

        public void AddFlatnessPerUnitLengthToSegment(int index, Nullable<double> perUnitLength)
        {
            if (0 > index || index >= Segments.Count || perUnitLength == null) { return; }
            this.Segments[index].PerUnitLength = perUnitLength.Value;
        }

        /// <summary>
        /// Replaces both datum lists by reference, so later edits to the caller's lists show up in
        /// the segment.
        /// </summary>
        public void AddDatumsListToSegment(int index, List<string> refDatumsIds, List<string> refDatumsMaterialCondition)
        {
            // An empty id list is ignored rather than clearing the segment. The condition list is
            // not checked against the id list; at write time, a datum past its end simply gets no
            // condition.
            if (0 > index || index >= Segments.Count || refDatumsIds == null || refDatumsIds.Count == 0) { return; }
            GeometricSegment segment = this.Segments[index];
            // A null entry in Segments is skipped rather than dereferenced.
            if (segment == null) { return; }

            segment.RefDatumsIds = refDatumsIds;
            segment.RefDatumsMaterialCondition = refDatumsMaterialCondition;
        }

        /// <summary>
        /// Appends to the existing lists; a null existing list takes the caller's list itself, and
        /// a null material condition list passed on is appended as an exception.
        /// </summary>
        public void AppendDatumsListToSegment(int index, List<string> refDatumsIds, List<string> refDatumsMaterialCondition)
        {
            if (0 > index || index >= Segments.Count || refDatumsIds == null || refDatumsIds.Count == 0) { return; }
            GeometricSegment segment = this.Segments[index];
            if (segment == null) { return; }

            if (segment.RefDatumsIds == null)
            {
                segment.RefDatumsIds = refDatumsIds;
            }
            else
            {
                // Example: existing ["A"] plus ["B","C"] gives ["A","B","C"]. The condition list
                // is extended separately, so its positions match the ids only if both lists had
                // equal lengths before.
                segment.RefDatumsIds.AddRange(refDatumsIds);
            }

            if (segment.RefDatumsMaterialCondition == null)
            {
                segment.RefDatumsMaterialCondition = refDatumsMaterialCondition;
            }
            else
            {
                segment.RefDatumsMaterialCondition.AddRange(refDatumsMaterialCondition);
            }
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // Both flags come from the inherited Element; when both are set, no command is added
            // and the caller gets null.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            PartProgram = partProgram;
            // Anything that is not ASME becomes an ISO command.
            Command cmdPcdmis = partProgram.Commands.Add(standardType == GeometricToleranceStandardTypeEnum.ASME_TOLERANCE_COMMAND ? OBTYPE.ASME_TOLERANCE_COMMAND : OBTYPE.ISO_TOLERANCE_COMMAND,true);

            // A null result from Commands.Add is passed back without any fill-in.
            if (cmdPcdmis != null)
            {
                // The bool result is discarded, so a command whose fill-in failed part way is
                // still returned.
                ToPcdmisCommand(ref cmdPcdmis);
            }

            return cmdPcdmis;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored on the inherited property before delegating, and it stays set on
            // the element after the call returns.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ASME_TOLERANCE_COMMAND && cmd.Type != OBTYPE.ISO_TOLERANCE_COMMAND)
            {
                return false; // Not geometric tolerance command.
            }

            // Reads back only the standard, id and feature references; segments, sizes and the
            // composite flag are not restored.
            standardType = GeometricToleranceStandardTypeEnum.ASME_TOLERANCE_COMMAND;
            if (cmd.Type == OBTYPE.ISO_TOLERANCE_COMMAND)
            {
                standardType = GeometricToleranceStandardTypeEnum.ISO_TOLERANCE_COMMAND;
            }

            this.id = cmd.GetText(ENUM_FIELD_TYPES.TOLID, 0);

            // Clearing first makes a second read replace the references instead of adding to them.
            this.RefFeaturesIds.Clear();

            // Example: a count of 3 reads slots 1, 2 and 3. If slot 2 is empty, the list ends up
            // holding only the first and third names.
            int _refIdsCount = cmd.get_GetDataTypeCount(ENUM_FIELD_TYPES.TOL_RAID);
            for (int i = 0; i < _refIdsCount; i++)
            {
                // Slots start at index 1 and empty slots are dropped, matching the write side,
                // which also writes from slot 1.
                string _refId = cmd.GetText(ENUM_FIELD_TYPES.TOL_RAID, i + 1);
                if (_refId != string.Empty)
                {
                    this.RefFeaturesIds.Add(_refId);
                }
            }
            
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            try
            {
                // The inherited fields are written first, then this command's own fields on the
                // same object.
                base.ToPcdmisCommand(ref cmd);

                // Feature references are written before the segments, and the id is written last.
                for (int i = 0; i < this.refFeaturesIds.Count; i++)
                {
                    // Stored ids go through the inherited name lookup, so slots receive command
                    // names. The first id goes to slot 1, the second to slot 2.
                    string _refName = GetCommandNameByCommandId(refFeaturesIds[i]);
                    cmd.PutText(_refName, ENUM_FIELD_TYPES.TOL_RAID, i + 1);
                }

                foreach (GeometricSegment _segment in this.Segments)
                {
                    // Segments are written in list order; each writes a TOLTYPE for itself, and a
                    // failing segment returns false without stopping the rest.
                    _segment.ToPcdmisCommand(ref cmd);
                }

                // Composite is signalled by writing "1" into slot 2 of POST_ARG_3.
                if (this.composite)
                {
                    cmd.PutText("1", ENUM_FIELD_TYPES.POST_ARG_3, 2);
                }

                // Size and tolerances are written only once their setters have run, so a set value
                // of 0 is still written while an unset one is skipped.
                if (this.hasNominalSize)
                {
                    // Written with double.ToString(); a size of 12.5 is sent as the text "12.5".
                    cmd.PutText(nominalSize.ToString(), ENUM_FIELD_TYPES.NOMINVALUE_18N, 0);
                }

                if (this.hasUpperTolerance)
                {
                    cmd.PutText(upperTolerance.ToString(), ENUM_FIELD_TYPES.POSITIVETOL, 0);
                }

                if (this.hasLowerTolerance)
                {
                    cmd.PutText(lowerTolerance.ToString(), ENUM_FIELD_TYPES.NEGATIVETOL, 0);
                }

                if (!string.IsNullOrEmpty(this.id))
                {
                    cmd.PutText(id, ENUM_FIELD_TYPES.TOLID, 0);
                }

                // True is returned even if some segments reported false. Only a thrown exception
                // gives false, and anything written before it stays on the command.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Equality test returning 0 or -1 only; segments, sizes and units are not compared.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is GeometricTolerance)
            {
                GeometricTolerance _tol = obj as GeometricTolerance;
                if (this.standardType != _tol.StandardType)
                {
                    return -1;
                }
                if(this.id != _tol.id)
                {
                    return -1;
                }
                if(this.RefFeaturesIds.Count != _tol.RefFeaturesIds.Count)
                {
                    return -1;
                }
                // Order matters: ["A","B"] against ["B","A"] returns -1 at the first position.
                for(int i=0; i < this.RefFeaturesIds.Count; i++)
                {
                    if(this.RefFeaturesIds[i] != _tol.RefFeaturesIds[i])
                    {
                        return -1;
                    }
                }

                return 0;
            }

            return -1;
        }

        public override object Clone()
        {
            // Every call throws, so callers needing a copy must use the copy constructor and
            // accept its partial copy.
            throw new NotSupportedException();
        }

        public UnitTypeEnum Units
        {
            get { return units; }
            set { this.units = value; }
        }
        public GeometricToleranceStandardTypeEnum StandardType
        {
            get { return standardType; }
            set { this.standardType = value; }
        }
        public List<GeometricSegment> Segments
        {
            get { return segments; }
            // Replacing the list also changes what the Add helpers and RefDatumsIds see, since
            // both read Segments directly.
            set { this.segments = value; }
        }
        public List<string> RefFeaturesIds
        {
            get { return refFeaturesIds; }
            set { this.refFeaturesIds = value; }
        }
        public double NominalSize
        {
            get { return nominalSize; }
            set
            {
                // Once set, nothing in this class lowers the flag again, so the size keeps being
                // written on every ToPcdmisCommand.
                this.nominalSize = value;
                this.hasNominalSize = true;
            }
        }
        public double UpperTolerance
        {
            get { return upperTolerance; }
            set
            {
                this.upperTolerance = value;
                this.hasUpperTolerance = true;
            }
        }
        public double LowerTolerance
        {
            get { return lowerTolerance; }
            set
            {
                this.lowerTolerance = value;
                this.hasLowerTolerance = true;
            }
        }
        public bool Composite
        {
            get { return composite; }
            set { this.composite = value; }
        }

        /// <summary>
        /// Built fresh on each read, joining all segments' datum ids in segment order; adding to
        /// the returned list changes nothing.
        /// </summary>
        public List<string> RefDatumsIds
        {
            get
            {
                List<string> datumsIds = new List<string>();
                // Example: segments holding ["A","B"] and ["C"] give ["A","B","C"]; a segment with
                // a null list adds nothing.
                if (this.Segments.Count == 0)
                {
                    return datumsIds;
                }
                foreach (GeometricSegment segment in this.Segments)
                {
                    if (segment.RefDatumsIds != null)
                    {
                        datumsIds.AddRange(segment.RefDatumsIds);
                    }
                }
                return datumsIds;
            }
        }

        public override string ID
        {
            get { return id; }
            set { this.id = value; }
        }

        public override string UID
        {
            get { return uid; }
            set { this.uid = value; }
        }

        /// <summary>
        /// Initialized here as well as in the default constructor, so objects built from a command
        /// or by copying never start with a null id or uid.
        /// </summary>
        private string id = string.Empty;
        private string uid = string.Empty;

        private UnitTypeEnum units;
        private GeometricToleranceStandardTypeEnum standardType;
        /// <summary>
        /// Initialized at declaration because the copy and command constructors do not assign these
        /// lists; those objects start with empty lists instead of null.
        /// </summary>
        private List<GeometricSegment> segments = new List<GeometricSegment>();
        private List<string> refFeaturesIds = new List<string>();
        private double nominalSize;
        /// <summary>
        /// Each has-flag pairs with the value above it and is raised only by the matching property
        /// setter.
        /// </summary>
        private bool hasNominalSize;
        private double upperTolerance;
        private bool hasUpperTolerance;
        private double lowerTolerance;
        private bool hasLowerTolerance;
        private bool composite;
    }

    /// <summary>
    /// One segment of a tolerance command; its index decides whether it names the tolerance type or
    /// adds a line.
    /// </summary>
    public class GeometricSegment : IPCDCommandConvertable
    {
        /// <summary>
        /// The index fixes both the slot numbers and whether the TOLTYPE written is the real type
        /// or "ADD...". It is not updated if the segment moves within the tolerance's list.
        /// </summary>
        public GeometricSegment(int theIndex)
        {
            this.index = theIndex;

            // The content label is one-based: index 0 gives "SEG=1", index 1 gives "SEG=2".
            this.content = string.Format("SEG={0}", this.index + 1);
            this.units = UnitTypeEnum.MM;
            this.segmentType = ToleranceCommandSegmentType.Undefined;
            this.mainValue = 0;
            this.hasMainValue = false;

            // Undefined has no entry; createSegment returns before the lookup for that case. Any
            // other type missing here makes the lookup throw, and ToPcdmisCommand then reports
            // false.
            this.segmentTypeTextDictionary = new SortedDictionary<ToleranceCommandSegmentType, string>()
            {
                { ToleranceCommandSegmentType.Cylindricity,     "CYLINDRICITY" },
                { ToleranceCommandSegmentType.Circularity,      "CIRCULARITY" },
                { ToleranceCommandSegmentType.Flatness,         "FLATNESS" },
                { ToleranceCommandSegmentType.Straightness,     "STRAIGHTNESS" },
                { ToleranceCommandSegmentType.Angularity,       "ANGULARITY" },
                { ToleranceCommandSegmentType.Perpendicularity, "PERPENDICULARITY" },
                { ToleranceCommandSegmentType.Parallelism,      "PARALLELISM" },
                { ToleranceCommandSegmentType.CircularRunout,   "CIRCULAR_RUNOUT" },
                { ToleranceCommandSegmentType.TotalRunout,      "TOTAL_RUNOUT" },
                { ToleranceCommandSegmentType.Concentricity,    "CONCENTRICITY" },
                { ToleranceCommandSegmentType.Symmetry,         "SYMMETRY" },
                { ToleranceCommandSegmentType.Position,         "POSITION" },
                { ToleranceCommandSegmentType.ProfileOfALine,   "PROFILE_LINE" },
                { ToleranceCommandSegmentType.ProfileOfASurface,"PROFILE_SURFACE" }
            };

            // Only empty, MMC and LMC are known; any other condition text makes the lookup throw.
            this.materialConditionTextDictionary = new SortedDictionary<string, int>()
            {
                { string.Empty, 0 },
                { "MMC", 1 },
                { "LMC", 2 },
            };

            // An empty condition maps to code 0 and is written as an empty TOLCONDITION field.
            this.materialCondition = string.Empty;
            this.unequallyDisposedProfileValue = 0;
            this.hasUnequallyDisposedProfileValue = false;
            this.projectedToleranceZoneValue = 0;
            this.hasProjectedToleranceZoneValue = false;
            this.perUnitLength = 0;
            this.perUnitWidth = 0;

            this.zoneShape = ToleranceSegmentZoneShape.Undefined;
            this.flatnessPerUnitShape = ToleranceSegmentFlatnessPerUnitShape.Undefined;
        }

        public bool FromPcdmisCommand(Command cmd)
        {
            // Segments can only be written; GeometricTolerance.FromPcdmisCommand never calls this.
            throw new NotSupportedException();
        }

        public bool ToPcdmisCommand(ref Command cmd)
        {
            try
            {
                // Any exception becomes false. Fields written before the failure stay on the
                // command, because nothing is rolled back.
                return createSegment(ref cmd);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool createSegment(ref Command cmd)
        {
            // A segment with no type writes nothing and reports false.
            if (this.segmentType == ToleranceCommandSegmentType.Undefined)
            {
                return false;
            }
            var segmentTypeAsText = segmentTypeTextDictionary[segmentType];

            // The first segment sets the tolerance type; later ones write "ADD..." to append a
            // segment, so their own type text is never written.
            if (this.index == 0)
            {
                cmd.PutText(segmentTypeAsText, ENUM_FIELD_TYPES.TOLTYPE, 0);
            }
            else
            {
                cmd.PutText("ADD...", ENUM_FIELD_TYPES.TOLTYPE, 0);
            }

            // Nothing is written to TOLVAL unless MainValue was assigned. Example: index 1 with
            // value 0.05 writes "0.05" to slot 2 under the label "SEG=2".
            if (this.hasMainValue)
            {
                // Value slots are one-based per segment: segment index 0 writes slot 1.
                cmd.PutTextEx(mainValue.ToString(), ENUM_FIELD_TYPES.TOLVAL, this.index + 1, this.content);
            }

            // An unset zone shape is stored back as Planar, so this call changes the segment's
            // ZoneShape.
            if (this.zoneShape == ToleranceSegmentZoneShape.Undefined)
            {
                this.zoneShape = ToleranceSegmentZoneShape.Planar;
            }
            // The enum's numeric value is used as the toggle choice. It goes to slot 0 under this
            // segment's label, not to a per-segment slot.
            cmd.SetToggleStringEx((int)this.zoneShape, ENUM_FIELD_TYPES.TOLVALSHAPE, 0, this.content);

            if (this.hasUnequallyDisposedProfileValue)
            {
                // The enabling "1" goes to TOLGEOTYPE before the distance is written to TOLVAL1,
                // both in this segment's slot.
                cmd.PutTextEx("1", ENUM_FIELD_TYPES.TOLGEOTYPE, this.index + 1, this.content);
                cmd.PutTextEx(unequallyDisposedProfileValue.ToString(), ENUM_FIELD_TYPES.TOLVAL1, this.index + 1, this.content);
            }

            if (this.hasProjectedToleranceZoneValue)
            {
                // Same pattern as the unequal profile: TOLINPLEXITY gets "1", then TOLZONE gets
                // the projected distance.
                cmd.PutTextEx("1", ENUM_FIELD_TYPES.TOLINPLEXITY, this.index + 1, this.content);
                cmd.PutTextEx(projectedToleranceZoneValue.ToString(), ENUM_FIELD_TYPES.TOLZONE, this.index + 1, this.content);
            }

            // Rectangle writes code "0" and Circular code "1"; any other shape writes no per-unit
            // values.
            if (this.flatnessPerUnitShape == ToleranceSegmentFlatnessPerUnitShape.Rectangle)
            {
                string _flatnessPerUnitShapeCode = "0";
                cmd.PutTextEx(_flatnessPerUnitShapeCode, ENUM_FIELD_TYPES.TOLAXIALITY, this.index + 1, this.content);
                // Length is written to HEIGHT and width to WIDTH.
                cmd.PutTextEx(perUnitLength.ToString(), ENUM_FIELD_TYPES.HEIGHT, this.index + 1, this.content);
                cmd.PutTextEx(perUnitWidth.ToString(), ENUM_FIELD_TYPES.WIDTH, this.index + 1, this.content);
            }
            else if (this.flatnessPerUnitShape == ToleranceSegmentFlatnessPerUnitShape.Circular)
            {
                string _flatnessPerUnitShapeCode = "1";
                cmd.PutTextEx(_flatnessPerUnitShapeCode, ENUM_FIELD_TYPES.TOLAXIALITY, this.index + 1, this.content);
                cmd.PutTextEx(perUnitLength.ToString(), ENUM_FIELD_TYPES.HEIGHT, this.index + 1, this.content);
                cmd.PutTextEx(perUnitWidth.ToString(), ENUM_FIELD_TYPES.WIDTH, this.index + 1, this.content);
            }

            try
            {
                // The range test always passes for the three entries; an unknown text throws and
                // the catch writes an empty condition instead.
                int _materialCondition = materialConditionTextDictionary[materialCondition];
                if ((_materialCondition >= 0) && (_materialCondition < 3))
                {
                    // Material condition always goes to slot 1, unlike the per-segment value
                    // slots.
                    cmd.PutTextEx(this.materialCondition, ENUM_FIELD_TYPES.TOLCONDITION, 1, this.content);
                }
            }
            catch (Exception)
            {
                cmd.PutTextEx(string.Empty, ENUM_FIELD_TYPES.TOLCONDITION, 1, this.content);
            }

            // Datum ids go to slots 1..n; only the first three datums get a condition field.
            if (refDatumsIds != null)
            {
                // Example: ids ["A","B","C","D"] with conditions ["MMC"] write four DATUM_REF_ID
                // slots (1 to 4) but only PRIMARYCONDITION.
                for (int i = 0; i < this.refDatumsIds.Count; i++)
                {
                    cmd.PutTextEx(refDatumsIds[i], ENUM_FIELD_TYPES.DATUM_REF_ID, i + 1, this.content);

                    // Each datum gets the condition at its own position in the list, when there is
                    // one.
                    if (i < this.refDatumsMaterialCondition.Count)
                    {
                        if (i == 0)
                        {
                            // Condition fields use slot 0 under the segment label; the datum
                            // position is carried by the field type instead.
                            cmd.PutTextEx(this.refDatumsMaterialCondition[i], ENUM_FIELD_TYPES.PRIMARYCONDITION, 0, this.content);
                        }
                        else if (i == 1)
                        {
                            cmd.PutTextEx(this.refDatumsMaterialCondition[i], ENUM_FIELD_TYPES.SECONDARYCONDITION, 0, this.content);
                        }
                        else if (i == 2)
                        {
                            cmd.PutTextEx(this.refDatumsMaterialCondition[i], ENUM_FIELD_TYPES.TERTIARYCONDITION, 0, this.content);
                        }
                    }
                }
            }

            // An unknown material condition does not turn this into false, because that throw is
            // caught locally above.
            return true;
        }

        public UnitTypeEnum Units
        {
            get { return units; }
            set { this.units = value; }
        }
        public ToleranceCommandSegmentType SegmentType
        {
            get { return segmentType; }
            // Leaving the type Undefined makes the segment write nothing at all when its turn
            // comes.
            set { this.segmentType = value; }
        }

        public double MainValue
        {
            get { return mainValue; }
            set
            {
                // Setting any value, including 0, raises the flag so the value is written.
                this.mainValue = value;
                this.hasMainValue = true;
            }
        }

        public List<string> RefDatumsIds
        {
            get { return refDatumsIds; }
            set { this.refDatumsIds = value; }
        }

        public List<string> RefDatumsMaterialCondition
        {
            get { return refDatumsMaterialCondition; }
            set { this.refDatumsMaterialCondition = value; }
        }

        public string MaterialCondition
        {
            get { return materialCondition; }
            // Any text is accepted here; it is only checked against the known conditions when the
            // segment is written.
            set { this.materialCondition = value; }
        }

        public double UnequallyDisposedProfileValue
        {
            get { return unequallyDisposedProfileValue; }
            set
            {
                this.unequallyDisposedProfileValue = value;
                this.hasUnequallyDisposedProfileValue = true;
            }
        }

        public double ProjectedToleranceZoneValue
        {
            get { return projectedToleranceZoneValue; }
            set
            {
                this.projectedToleranceZoneValue = value;
                this.hasProjectedToleranceZoneValue = true;
            }
        }

        public ToleranceSegmentFlatnessPerUnitShape FlatnessPerUnitShape
        {
            get { return flatnessPerUnitShape; }
            set { this.flatnessPerUnitShape = value; }
        }

        public double PerUnitLength
        {
            get { return perUnitLength; }
            // No has-flag exists, so the current value, 0 if never set, is written whenever the
            // flatness shape is Rectangle or Circular.
            set { this.perUnitLength = value; }
        }

        public double PerUnitWidth
        {
            get { return perUnitWidth; }
            set { this.perUnitWidth = value; }
        }

        public ToleranceSegmentZoneShape ZoneShape
        {
            get { return zoneShape; }
            // A value left at Undefined is replaced by Planar the first time the segment is
            // written.
            set { this.zoneShape = value; }
        }

        private List<string> refDatumsIds = new List<string>();
        private List<string> refDatumsMaterialCondition = new List<string>();
        private const double epsilon = 0.01;
        /// <summary>
        /// Holds the "SEG=n" label built in the constructor, passed to every Ex write so each value
        /// targets this segment.
        /// </summary>
        private string content;
        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        private int index = 0;

        private UnitTypeEnum units;
        private ToleranceCommandSegmentType segmentType;
        private SortedDictionary<ToleranceCommandSegmentType, string> segmentTypeTextDictionary;
        private bool hasMainValue;
        private double mainValue;
        private string materialCondition;
        private bool hasUnequallyDisposedProfileValue;
        private double unequallyDisposedProfileValue;
        private bool hasProjectedToleranceZoneValue;
        private double projectedToleranceZoneValue;
        private SortedDictionary<string, int> materialConditionTextDictionary;
        private ToleranceSegmentZoneShape zoneShape;
        private ToleranceSegmentFlatnessPerUnitShape flatnessPerUnitShape;
        private double perUnitLength;
        private double perUnitWidth;
    }
}
