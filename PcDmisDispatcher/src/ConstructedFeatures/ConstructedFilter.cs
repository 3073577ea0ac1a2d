/*
 * Mirrors the settings of a PC-DMIS FILTER command in a plain object and converts them in both
 * directions. FromPcdmisCommand reads toggles and text fields out of a command, and
 * ToPcdmisCommand writes them back. CreateCommand adds a new FILTER command to a part program and
 * fills it through ToPcdmisCommand. Both conversion methods let the base class handle its shared
 * fields first, and they stop with false if that step fails. Clone and CompareTo work on the six
 * filter settings plus whatever the base class copies and compares.
 */
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedFilter : ConstructedFeature
    {
        /// <summary>
        /// The field initializers and initialize set the same defaults, so a change to one should
        /// be repeated in the other.
        /// </summary>
        private FilterFilterTypeEnum filterType = FilterFilterTypeEnum.Gaussian;
        private LinearPolarTypeEnum modeType = LinearPolarTypeEnum.Polar;
        private double filterWidth;
        private bool skipNumber;
        private bool useFilter;
        private double cutoffWavelength;


        #region Public Properties
        public FilterFilterTypeEnum FilterType { get { return filterType; } set { filterType = value; } }
        public LinearPolarTypeEnum ModeType { get { return modeType; } set { modeType = value; } }
        public double FilterWidth { get { return filterWidth; } set { filterWidth = value; } }
        public bool SkipNumber { get { return skipNumber; } set { skipNumber = value; } }
        public bool UseFilter { get { return useFilter; } set { useFilter = value; } }
        public double CutoffWavelength { get { return cutoffWavelength; } set { cutoffWavelength = value; } }

        /// <summary>
        /// A new list is built on every read, so a caller can change the returned list without
        /// affecting later reads.
        /// </summary>
        public override List<PCDLRN.OBTYPE> SupportedCommandTypes { get { return new List<PCDLRN.OBTYPE> { PCDLRN.OBTYPE.FILTER }; } }
        #endregion

        #region Constructors
        public ConstructedFilter()
        {
            initialize();
        }

        public ConstructedFilter(PCDLRN.Command cmd)
        {
            // Defaults are set first so that every field still has a defined value if
            // FromPcdmisCommand returns early because the base read failed. Its boolean result is
            // not checked here.
            initialize();
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// The base constructor copies the shared fields, then the filter settings are copied.
        /// These are all enums, doubles and bools, so the copy shares no objects with the source.
        /// </summary>
        public ConstructedFilter(ConstructedFilter feature) : base(feature)
        {
            this.FilterType = feature.FilterType;
            this.FilterWidth = feature.FilterWidth;
            this.ModeType = feature.ModeType;
            this.SkipNumber = feature.SkipNumber;
            this.UseFilter = feature.UseFilter;
            this.CutoffWavelength = feature.CutoffWavelength;
        }

        private void initialize()
        {
            filterType = FilterFilterTypeEnum.Gaussian;
            modeType = LinearPolarTypeEnum.Polar;
            filterWidth = 0;
            skipNumber = false;
            useFilter = false;
            cutoffWavelength = 0;
        }
        #endregion

        #region Public methods
        public override object Clone()
        {
            return new ConstructedFilter(this);
        }

        /// <summary>
        /// Acts as an equality test rather than an ordering. It returns 0 only when obj is a
        /// ConstructedFilter, the base comparison returns 0, the enums and flags match, and each
        /// double differs by no more than epsilon. Every other case returns -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedFilter)
            {
                if (base.CompareTo(obj) != 0)
                    return -1;
                ConstructedFilter other = obj as ConstructedFilter;
                if (
                    (this.FilterType != other.FilterType) ||
                    (this.ModeType != other.ModeType) ||
                    Math.Abs(this.FilterWidth - other.FilterWidth) > epsilon ||
                    (this.SkipNumber != other.SkipNumber) ||
                    (this.UseFilter != other.UseFilter) ||
                    Math.Abs(this.CutoffWavelength - other.CutoffWavelength) > epsilon
                )
                    return -1;
                return 0;
            }
            return -1;
        }
        #endregion
        #region Protected methods
        /// <summary>
        /// Populate this object with the data in the provided PC-DMIS command
        /// </summary>
        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            if (!base.FromPcdmisCommand(cmd))
                return false;

            // The raw toggle index is cast straight to the enum, so the enum's numeric values must
            // match the PC-DMIS toggle indices. An unknown index becomes an unnamed enum value
            // rather than an error.
            FilterType = (FilterFilterTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FILTER_FILTERTYPE_TOGGLE);
            ModeType = (LinearPolarTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FILTER_LINEARPOLAR_TOGGLE);
            // When the text does not parse, TryParse still writes 0 to the field, so empty or bad
            // text reads as a width of 0. Parsing uses the current culture, which matches the
            // ToString calls in ToPcdmisCommand.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FILTER_FILTERWIDTH), out filterWidth);
            // A switch counts as true only when it equals BOOL_YES, and any other value reads as
            // false.
            SkipNumber = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FILTER_SKIPNUMPOINTS_SWITCH) == (int)PCDLRN.BOOLEAN_OPTS.BOOL_YES;
            UseFilter = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FILTER_USEFILTER_SWITCH) == (int)PCDLRN.BOOLEAN_OPTS.BOOL_YES;
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FILTER_CUTOFFWAVELENGTH), out cutoffWavelength);
            return true;
        }

        /// <summary>
        /// Populate a PC-DMIS command with the data within this object
        /// </summary>
        /// <param name="cmdPcdmis">Command to populate</param>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmdPcdmis)
        {
            if (!base.ToPcdmisCommand(ref cmdPcdmis))
                return false;

            // Enums are written as their integer values, the reverse of the casts in
            // FromPcdmisCommand.
            cmdPcdmis.SetToggleString((int)FilterType, PCDLRN.ENUM_FIELD_TYPES.FILTER_FILTERTYPE_TOGGLE);
            cmdPcdmis.SetToggleString((int)ModeType, PCDLRN.ENUM_FIELD_TYPES.FILTER_LINEARPOLAR_TOGGLE);
            cmdPcdmis.PutText(FilterWidth.ToString(), PCDLRN.ENUM_FIELD_TYPES.FILTER_FILTERWIDTH);
            cmdPcdmis.SetToggleString(SkipNumber ? (int)PCDLRN.BOOLEAN_OPTS.BOOL_YES : (int)PCDLRN.BOOLEAN_OPTS.BOOL_NO, PCDLRN.ENUM_FIELD_TYPES.FILTER_SKIPNUMPOINTS_SWITCH);
            cmdPcdmis.SetToggleString(UseFilter ? (int)PCDLRN.BOOLEAN_OPTS.BOOL_YES : (int)PCDLRN.BOOLEAN_OPTS.BOOL_NO, PCDLRN.ENUM_FIELD_TYPES.FILTER_USEFILTER_SWITCH);
            cmdPcdmis.PutText(CutoffWavelength.ToString(), PCDLRN.ENUM_FIELD_TYPES.FILTER_CUTOFFWAVELENGTH);
            // Writes the base class flag UserDefinedTheos into the filter command's own switch.
            cmdPcdmis.SetToggleString(this.UserDefinedTheos ? (int)PCDLRN.BOOLEAN_OPTS.BOOL_YES : (int)PCDLRN.BOOLEAN_OPTS.BOOL_NO, PCDLRN.ENUM_FIELD_TYPES.FILTER_USERTHEOS_SWITCH);
            return true;
        }

        /// <summary>
        /// Creates a PC-DMIS commands using the data within this object
        /// </summary>
        /// <param name="partProgram">Parent partprogram</param>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            // A disabled feature that should only be added when enabled yields null, and neither
            // PartProgram nor the part program's commands are changed.
            if (Disabled && AddOnlyIfEnabled)
                return null;
            // Keep the partProgram for later
            PartProgram = partProgram;

            // The command is added before it is filled. The result of ToPcdmisCommand is not
            // checked, so the new command is returned even if filling stops early.
            PCDLRN.Command cmdPcdmis = partProgram.Commands.Add(PCDLRN.OBTYPE.FILTER, true);
            ToPcdmisCommand(ref cmdPcdmis);

            return cmdPcdmis;
        }

        /// <summary>
        /// Creates a PC-DMIS commands using the data within this object, after keeping the provided PCDmisToCruiserIdsMap.
        /// </summary>
        /// <param name="_partProgram">Parent partprogram</param>
        /// <param name="_pcDmisToCruiserIdsMap">PCDmisToCruiserIdsMap</param>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before delegating, so it is kept even when the disabled check
            // makes CreateCommand return null.
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        #endregion
    }
}
