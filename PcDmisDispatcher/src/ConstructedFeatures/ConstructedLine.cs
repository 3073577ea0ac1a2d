/*
 * Converts a constructed line between this object and a PC-DMIS command, in both directions.
 * FromPcdmisCommand maps the command's object type to a ConstructedLineTypeEnum and, for some
 * types, a construction method object. It then lets the base class read the shared data and parses
 * lengths, the bound toggle, four points and three vectors from command fields. CreateCommand adds
 * a command whose object type matches Type and fills it through ToPcdmisCommand, which writes back
 * the same fields that FromPcdmisCommand reads. The copy constructor, CompareTo and
 * updateWithOffset handle the same point and vector members, so a new member has to be added to
 * each of them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using PCDLRN;

using PcDmisDispatcher.ConstructedMethods;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using IPoint = PcDmisDispatcher.Interfaces.IPoint;
using System.Linq;

namespace PcDmisDispatcher.ConstructedFeatures
{
	/// <summary>
	/// Adds line geometry to the data that ConstructedFeature handles. Each override calls the base
	/// version first and returns early if the base reports failure or a mismatch.
	/// </summary>
	public class ConstructedLine : ConstructedFeature
    {
		#region Members

		/// <summary>
		/// initialize does not reset this field, so an object built without a command stays a
		/// CONST_BFRE_LINE until Type is set.
		/// </summary>
		private ConstructedLineTypeEnum type = ConstructedLineTypeEnum.CONST_BFRE_LINE;
		/// <summary>
		/// initialize sets every point and vector field to a new object. The setters accept null,
		/// and each method here skips a member that is null.
		/// </summary>
		private IPoint theoStartPoint;
		private IPoint theoEndPoint;
		private IVector theoVector;
		private IVector surfaceVector;
		private double theoLength;
		private IPoint measStartPoint;
		private IPoint measEndPoint;
		private IVector measVector;
		private double measLength;
		/// <summary>
		/// Cast straight to and from the integer of the FT_LIN_BND toggle, so the enum values must
		/// match that toggle's indices.
		/// </summary>
		private BoundTypeEnum boundType = BoundTypeEnum.UNBOUNDED;

		#endregion //Members


		#region Properties

		public ConstructedLineTypeEnum Type
		{
			get { return type; }
			set { type = value; }
		}

		public IPoint TheoStartPoint
		{
			get { return theoStartPoint; }
			set { theoStartPoint = value; }
		}

		public IPoint TheoEndPoint
		{
			get { return theoEndPoint; }
			set { theoEndPoint = value; }
		}

		public IVector TheoVector
		{
			get { return theoVector; }
			set { theoVector = value; }
		}

		public IVector SurfaceVector
		{
			get { return surfaceVector; }
			set { surfaceVector = value; }
		}

		public double TheoLength
		{
			get { return theoLength; }
			set { theoLength = value; }
		}

		public IPoint MeasStartPoint
		{
			get { return measStartPoint; }
			set { measStartPoint = value; }
		}

		public IPoint MeasEndPoint
		{
			get { return measEndPoint; }
			set { measEndPoint = value; }
		}

		public IVector MeasVector
		{
			get { return measVector; }
			set { measVector = value; }
		}

		public double MeasLength
		{
			get { return measLength; }
			set { measLength = value; }
		}

		public BoundTypeEnum BoundType
		{
			get { return boundType; }
			set { boundType = value; }
		}

		/// <summary>
		/// Builds a new list on each call. The twelve entries match the branches of
		/// FromPcdmisCommand and CreateCommand one for one, and ToPcdmisCommand refuses any command
		/// whose type is not listed.
		/// </summary>
		public override List<OBTYPE> SupportedCommandTypes
		{
			get
			{
				return new List<OBTYPE>()
				{
					OBTYPE.OB_CONST_SCAN_SEG_LINE,
					OBTYPE.OB_CONST_BFRE_LINE,
					OBTYPE.OB_CONST_BF_LINE,
					OBTYPE.OB_CONST_PROJ_LINE,
					OBTYPE.OB_CONST_REV_LINE,
					OBTYPE.OB_CONST_MID_LINE,
					OBTYPE.OB_CONST_CAST_LINE,
					OBTYPE.OB_CONST_INT_LINE,
					OBTYPE.OB_CONST_OFF_LINE,
					OBTYPE.OB_CONST_ALN_LINE,
					OBTYPE.OB_CONST_PRTO_LINE,
					OBTYPE.OB_CONST_PLTO_LINE,
				};
			}
		}

		#endregion //Properties

		#region Constructors

		public ConstructedLine()
        {
			initialize();
		}

		public ConstructedLine(Command cmd)
		{
			// initialize runs first, so any field that FromPcdmisCommand cannot parse keeps a
			// zeroed object instead of null. The bool result of the read is dropped here, so an
			// unsupported command leaves a default object.
			initialize();

			FromPcdmisCommand(cmd);
		}

		// Copy constructor.
		public ConstructedLine(ConstructedLine feature)
			: base(feature)
		{
			// initialize is not called here, so a member that is null in the source stays null in
			// the copy. The casts below succeed only when the members hold Point and Vector
			// instances.
			this.Type = feature.Type;
			this.BoundType = feature.BoundType;
			this.MeasLength = feature.MeasLength;
			this.TheoLength = feature.TheoLength;

			// Each point and vector is cloned, so translating the copy with updateWithOffset does
			// not move the source's points.
			if (feature.TheoStartPoint != null)
				this.TheoStartPoint = ((Point)feature.TheoStartPoint).Clone() as Point;

			if (feature.TheoEndPoint != null)
				this.TheoEndPoint = ((Point)feature.TheoEndPoint).Clone() as Point;

			if (feature.MeasStartPoint != null)
				this.MeasStartPoint = ((Point)feature.MeasStartPoint).Clone() as Point;

			if (feature.MeasEndPoint != null)
				this.MeasEndPoint = ((Point)feature.MeasEndPoint).Clone() as Point;

			if (feature.TheoVector != null)
				this.TheoVector = ((Vector)feature.TheoVector).Clone() as Vector;

			if (feature.MeasVector != null)
				this.MeasVector = ((Vector)feature.MeasVector).Clone() as Vector;

			if (feature.SurfaceVector != null)
				this.SurfaceVector = ((Vector)feature.SurfaceVector).Clone() as Vector;
		}

		#endregion //Constructors

		#region Methods

		/// <summary>
		/// Resets boundType and the geometry but leaves type alone, so the field initializer's
		/// default still applies.
		/// </summary>
		private void initialize()
		{
			theoStartPoint = new Point();
			theoEndPoint = new Point();
			theoVector = new Vector();
			surfaceVector = new Vector();
			theoLength = 0;
			measStartPoint = new Point();
			measEndPoint = new Point();
			measVector = new Vector();
			measLength = 0;
			boundType = BoundTypeEnum.UNBOUNDED;
		}

		public override object Clone()
		{
			return new ConstructedLine(this);
		}

		/// <summary>
		/// Only the four points move. Vectors and lengths are left as they are. Example: an offset
		/// of (10, 0, -1) moves a start point at (1, 2, 3) to (11, 2, 2).
		/// </summary>
		public override void updateWithOffset(double x, double y, double z)
		{
			base.updateWithOffset(x, y, z);

			if (TheoStartPoint != null)
			{
				TheoStartPoint.X += x;
				TheoStartPoint.Y += y;
				TheoStartPoint.Z += z;
			}

			if (TheoEndPoint != null)
			{
				TheoEndPoint.X += x;
				TheoEndPoint.Y += y;
				TheoEndPoint.Z += z;
			}

			if (MeasStartPoint != null)
			{
				MeasStartPoint.X += x;
				MeasStartPoint.Y += y;
				MeasStartPoint.Z += z;
			}

			if (MeasEndPoint != null)
			{
				MeasEndPoint.X += x;
				MeasEndPoint.Y += y;
				MeasEndPoint.Z += z;
			}
		}

		/// <summary>
		/// Returns only 0 or -1, so it serves as an equality test and not as an ordering. Lengths
		/// match within epsilon, for example 10.0 and 10.0000001 compare equal when epsilon is
		/// larger than 1e-7. A member that is null on this side skips its check, so it matches
		/// whatever the other line holds.
		/// </summary>
		public override int CompareTo(Object obj)
		{
			int compare = -1;

			if (obj is ConstructedLine)
			{
				if (base.CompareTo(obj) != 0)
					return -1;

				ConstructedLine cf = (ConstructedLine)obj;

				if (Type != cf.Type)
					return -1;

				if (Math.Abs(TheoLength - cf.TheoLength) > epsilon)
					return -1;

				if (Math.Abs(MeasLength - cf.MeasLength) > epsilon)
					return -1;

				if (BoundType != cf.BoundType)
					return -1;

				if (TheoStartPoint != null && ((Point)TheoStartPoint).CompareTo(cf.TheoStartPoint) != 0)
					return -1;

				if (TheoEndPoint != null && ((Point)TheoEndPoint).CompareTo(cf.TheoEndPoint) != 0)
					return -1;

				if (MeasStartPoint != null && ((Point)MeasStartPoint).CompareTo(cf.MeasStartPoint) != 0)
					return -1;

				if (MeasEndPoint != null && ((Point)MeasEndPoint).CompareTo(cf.MeasEndPoint) != 0)
					return -1;

				if (TheoVector != null && ((Vector)TheoVector).CompareTo(cf.TheoVector) != 0)
					return -1;

				if (SurfaceVector != null && ((Vector)SurfaceVector).CompareTo(cf.SurfaceVector) != 0)
					return -1;

				if (MeasVector != null && ((Vector)MeasVector).CompareTo(cf.MeasVector) != 0)
					return -1;

				compare = 0;
			}

			return compare;
		}

		/// <summary>
		/// Type is set before base.FromPcdmisCommand runs. An unsupported object type returns false
		/// before any field is touched.
		/// </summary>
		public override bool FromPcdmisCommand(Command cmd)
		{
			if (cmd.Type == OBTYPE.OB_CONST_SCAN_SEG_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_SCAN_SEG_LINE;
				ConstructedMethod = new ScanSegmentMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_BFRE_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_BFRE_LINE;
				ConstructedMethod = new BestFitMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_BF_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_BF_LINE;
				ConstructedMethod = new BestFitMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_PROJ_LINE)
			{
				// The projected, reverse, mid, intersect, perpendicular and parallel branches set
				// no ConstructedMethod, so whatever method the object already held stays in place.
				Type = ConstructedLineTypeEnum.CONST_PROJ_LINE;
			}
			else if (cmd.Type == OBTYPE.OB_CONST_REV_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_REV_LINE;
			}
			else if (cmd.Type == OBTYPE.OB_CONST_MID_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_MID_LINE;
			}
			else if (cmd.Type == OBTYPE.OB_CONST_CAST_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_CAST_LINE;
				ConstructedMethod = new CastMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_INT_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_INT_LINE;
			}
			else if (cmd.Type == OBTYPE.OB_CONST_OFF_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_OFF_LINE;
				ConstructedMethod = new LineOffsetMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_ALN_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_ALN_LINE;
				ConstructedMethod = new AlignmentMethod();
			}
			else if (cmd.Type == OBTYPE.OB_CONST_PRTO_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_PRTO_LINE;
			}
			else if (cmd.Type == OBTYPE.OB_CONST_PLTO_LINE)
			{
				Type = ConstructedLineTypeEnum.CONST_PLTO_LINE;
			}
			else
			{
				return false;
			}

			// Runs after the type branch, so the base reader already sees the line type chosen
			// above.
			if (base.FromPcdmisCommand(cmd) == false)
				return false;

			// If the text does not parse, TryParse writes 0 to the out variable, so an unreadable
			// length becomes 0 instead of keeping its earlier value. Parsing uses the current
			// culture, as does the ToString in ToPcdmisCommand.
			Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_THEO_LEN, 0), out double theoLength);
			TheoLength = theoLength;
			Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MEAS_LEN, 0), out double measLength);
			MeasLength = measLength;

			// The raw toggle index becomes the enum value directly, without any range check.
			BoundType = (BoundTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_LIN_BND, 0);

			// The && chain stops at the first coordinate that fails to parse. In that case the
			// member is not replaced and keeps its earlier value, the zero point from initialize
			// on a fresh object.
			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TI, 0), out double x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TJ, 0), out double y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TK, 0), out double z))
			{
				TheoStartPoint = new Point(x, y, z);
			}

			// The end point uses the fields three enum values past the start point's fields, the
			// same offset that ToPcdmisCommand writes to.
			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TI + 3, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TJ + 3, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TK + 3, 0), out z))
			{
				TheoEndPoint = new Point(x, y, z);
			}

			// Read from the FT_TLIN start fields; ToPcdmisCommand writes the same fields back.
			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_SX, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_SY, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_SZ, 0), out z))
			{
				MeasStartPoint = new Point(x, y, z);
			}

			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_EX, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_EY, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TLIN_EZ, 0), out z))
			{
				MeasEndPoint = new Point(x, y, z);
			}

			// Each vector follows the same all-three-or-nothing rule as the points.
			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TAI, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TAJ, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_TAK, 0), out z))
			{
				TheoVector = new Vector(x, y, z);
			}

			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_SAI, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_SAJ, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_SAK, 0), out z))
			{
				SurfaceVector = new Vector(x, y, z);
			}

			if (Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MAI, 0), out x) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MAJ, 0), out y) &&
				Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FT_MAK, 0), out z))
			{
				MeasVector = new Vector(x, y, z);
			}

			return true;
		}

		/// <summary>
		/// The command must already be of a line type listed in SupportedCommandTypes. The base
		/// fields are written before the line fields.
		/// </summary>
		public override bool ToPcdmisCommand(ref Command cmdPcdmis)
		{
			if (SupportedCommandTypes.Contains(cmdPcdmis.Type) == false) return false;

			if (!base.ToPcdmisCommand(ref cmdPcdmis)) return false;

			// Lengths are written as ToString text in the current culture, matching the TryParse
			// calls in FromPcdmisCommand.
			cmdPcdmis.PutText(TheoLength.ToString(), ENUM_FIELD_TYPES.FT_THEO_LEN, 0);
			cmdPcdmis.PutText(MeasLength.ToString(), ENUM_FIELD_TYPES.FT_MEAS_LEN, 0);
			cmdPcdmis.SetToggleString((int)BoundType, ENUM_FIELD_TYPES.FT_LIN_BND, 0);

			// A null member writes nothing, so the command keeps whatever text that field already
			// held.
			if (TheoStartPoint != null)
			{
				cmdPcdmis.PutText(TheoStartPoint.X.ToString(), ENUM_FIELD_TYPES.FT_TI, 0);
				cmdPcdmis.PutText(TheoStartPoint.Y.ToString(), ENUM_FIELD_TYPES.FT_TJ, 0);
				cmdPcdmis.PutText(TheoStartPoint.Z.ToString(), ENUM_FIELD_TYPES.FT_TK, 0);
			}

			if (TheoEndPoint != null)
			{
				// Same offset of three enum values past the start fields as in the read path, so
				// the end point lands where FromPcdmisCommand looks for it.
				cmdPcdmis.PutText(TheoEndPoint.X.ToString(), ENUM_FIELD_TYPES.FT_TI + 3, 0);
				cmdPcdmis.PutText(TheoEndPoint.Y.ToString(), ENUM_FIELD_TYPES.FT_TJ + 3, 0);
				cmdPcdmis.PutText(TheoEndPoint.Z.ToString(), ENUM_FIELD_TYPES.FT_TK + 3, 0);
			}

			if (MeasStartPoint != null)
			{
				cmdPcdmis.PutText(MeasStartPoint.X.ToString(), ENUM_FIELD_TYPES.FT_TLIN_SX, 0);
				cmdPcdmis.PutText(MeasStartPoint.Y.ToString(), ENUM_FIELD_TYPES.FT_TLIN_SY, 0);
				cmdPcdmis.PutText(MeasStartPoint.Z.ToString(), ENUM_FIELD_TYPES.FT_TLIN_SZ, 0);
			}

			if (MeasEndPoint != null)
			{
				cmdPcdmis.PutText(MeasEndPoint.X.ToString(), ENUM_FIELD_TYPES.FT_TLIN_EX, 0);
				cmdPcdmis.PutText(MeasEndPoint.Y.ToString(), ENUM_FIELD_TYPES.FT_TLIN_EY, 0);
				cmdPcdmis.PutText(MeasEndPoint.Z.ToString(), ENUM_FIELD_TYPES.FT_TLIN_EZ, 0);
			}

			if (TheoVector != null)
			{
				cmdPcdmis.PutText(TheoVector.I.ToString(), ENUM_FIELD_TYPES.FT_TAI, 0);
				cmdPcdmis.PutText(TheoVector.J.ToString(), ENUM_FIELD_TYPES.FT_TAJ, 0);
				cmdPcdmis.PutText(TheoVector.K.ToString(), ENUM_FIELD_TYPES.FT_TAK, 0);
			}

			if (SurfaceVector != null)
			{
				cmdPcdmis.PutText(SurfaceVector.I.ToString(), ENUM_FIELD_TYPES.FT_SAI, 0);
				cmdPcdmis.PutText(SurfaceVector.J.ToString(), ENUM_FIELD_TYPES.FT_SAJ, 0);
				cmdPcdmis.PutText(SurfaceVector.K.ToString(), ENUM_FIELD_TYPES.FT_SAK, 0);
			}

			if (MeasVector != null)
			{
				cmdPcdmis.PutText(MeasVector.I.ToString(), ENUM_FIELD_TYPES.FT_MAI, 0);
				cmdPcdmis.PutText(MeasVector.J.ToString(), ENUM_FIELD_TYPES.FT_MAJ, 0);
				cmdPcdmis.PutText(MeasVector.K.ToString(), ENUM_FIELD_TYPES.FT_MAK, 0);
			}

			// Sets the FT_CONERR toggle to ON when UserDefinedTheos is true and to OFF otherwise.
			cmdPcdmis.SetToggleString((UserDefinedTheos == true ? (int)ONOFF.ON : (int)ONOFF.OFF), ENUM_FIELD_TYPES.FT_CONERR, 0);
			

			return true;
		}

		/// <summary>
		/// Returns null without adding anything when the feature is disabled and AddOnlyIfEnabled
		/// is set.
		/// </summary>
		public override Command CreateCommand(PartProgram partProgram)
		{
			if (Disabled == true && AddOnlyIfEnabled == true)
				return null;

			// Stored before the command is added, so overrides reached through ToPcdmisCommand can
			// use the part program.
			PartProgram = partProgram;

			// Stays null when Type matches none of the branches below, and then nothing is added
			// to the program.
			Command cmdPcdmis = null;

			if (Type == ConstructedLineTypeEnum.CONST_SCAN_SEG_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_SCAN_SEG_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_BFRE_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_BFRE_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_BF_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_BF_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_PROJ_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_PROJ_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_REV_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_REV_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_MID_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_MID_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_CAST_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_CAST_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_INT_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_INT_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_OFF_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_OFF_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_ALN_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_ALN_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_PRTO_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_PRTO_LINE, true);
			}
			else if (Type == ConstructedLineTypeEnum.CONST_PLTO_LINE)
			{
				cmdPcdmis = partProgram.Commands.Add(OBTYPE.OB_CONST_PLTO_LINE, true);
			}

			if (cmdPcdmis != null)
			{
				// The bool result is dropped, so the command stays in the part program even if
				// filling it fails part way.
				ToPcdmisCommand(ref cmdPcdmis);
			}

			return cmdPcdmis;
		}

		public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
		{
			// The map is stored even when the delegated CreateCommand then returns null for a
			// disabled feature.
			PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
			
			return CreateCommand(_partProgram);
		}

        #endregion //Methods
    }
}
