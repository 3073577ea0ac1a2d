using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedFeatures
{
	/// <summary>
	/// This class represents the CONSTRUCTED SLOT features.
	/// </summary>
	public class ConstructedSlot : ConstructedFeature
	{
		#region Variables

		// It represents the construction method.
		private ConstructedSlotTypeEnum type = ConstructedSlotTypeEnum.CONST_BFRE_SLOT;

		// It represents the theoritical major axis.
		private double theoMajorAxis;

		// It represents the theoretical minor axis.
		private double theoMinorAxis;

		// It represents the nominal angle vector.
		private Interfaces.IVector angleVector;

		// It represents the measured major axis.
		private double measMajorAxis;

		// It represents the measured minor axis.
		private double measMinorAxis;

		// It represents the measured angle vector.
		private Interfaces.IVector measAngleVector;

		// It represents the measured In/Out.
		private InOutTypeEnum inOutType = InOutTypeEnum.OUT;

		#endregion

		#region Property
		/// <summary>
		/// It gets or sets the construction type.
		/// </summary>
		public ConstructedSlotTypeEnum Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// It gets or sets the theoretical major axis.
		/// </summary>
		public double TheoMajorAxis
		{
			get { return theoMajorAxis; }
			set { theoMajorAxis = value; }
		}

		/// <summary>
		/// It gets or sets theoretical minor axis.
		/// </summary>
		public double TheoMinorAxis
		{
			get { return theoMinorAxis; }
			set { theoMinorAxis = value; }
		}

		/// <summary>
		/// It gets or sets the nominal angle vector.
		/// </summary>
		public Interfaces.IVector AngleVector
		{
			get { return angleVector; }
			set { angleVector = value; }
		}

		/// <summary>
		/// It gets or sets the measured major axis.
		/// </summary>
		public double MeasMajorAxis
		{
			get { return measMajorAxis; }
			set { measMajorAxis = value; }
		}

		/// <summary>
		/// It gets or sets the measured minor axis.
		/// </summary>
		public double MeasMinorAxis
		{
			get { return measMinorAxis; }
			set { measMinorAxis = value; }
		}

		/// <summary>
		/// It gets or sets the measured angle vector.
		/// </summary>
		public Interfaces.IVector MeasAngleVector
		{
			get { return measAngleVector; }
			set { measAngleVector = value; }
		}

		/// <summary>
		/// It gets or sets the measured In/Out.
		/// </summary>
		public InOutTypeEnum InOutType
		{
			get { return inOutType; }
			set { inOutType = value; }
		}

		/// <summary>
		/// It gets the list of supported nominals from the PCDMIS object type.
		/// </summary>
		public override List<PCDLRN.OBTYPE> SupportedCommandTypes
		{
			// A new list is built on every read, so callers may modify the result without
			// affecting later reads.
			get => new List<PCDLRN.OBTYPE>() { PCDLRN.OBTYPE.TYPE_CONST_ROUND_SLOT, PCDLRN.OBTYPE.TYPE_CONST_BF_SLOT, PCDLRN.OBTYPE.TYPE_CONST_BFRE_SLOT, PCDLRN.OBTYPE.TYPE_CONST_PROJ_SLOT, PCDLRN.OBTYPE.TYPE_CONST_CAST_SLOT, PCDLRN.OBTYPE.TYPE_CONST_BF_SQSLOT, PCDLRN.OBTYPE.TYPE_CONST_BFRE_SQSLOT, PCDLRN.OBTYPE.TYPE_CONST_PROJ_SQSLOT, PCDLRN.OBTYPE.TYPE_CONST_CAST_SQSLOT };
		}

		#endregion

		#region Constructor

		/// <summary>
		/// It constructs a new ConstructedSlot class.
		/// </summary>
		public ConstructedSlot()
		{
			initialize();
		}

		/// <summary>
		/// It constructs a new ConstructedSlot class from the pcdmis command.
		/// </summary>
		/// <param name="cmd">It represents a pcdmis command.</param>
		public ConstructedSlot(PCDLRN.Command cmd)
		{
			// Defaults are set first so that any field the command fails to supply keeps a defined
			// value rather than the type default.
			initialize();
			this.FromPcdmisCommand(cmd);
		}

		/// <summary>
		/// It constructs a new ConstructedSlot class from another constructed slot.
		/// </summary>
		/// <param name="feature">It represents the other constructed slot.</param>
		public ConstructedSlot(ConstructedSlot feature) : base(feature)
		{
			Type = feature.Type;
			InOutType = feature.InOutType;
			MeasMajorAxis = feature.MeasMajorAxis;
			MeasMinorAxis = feature.MeasMinorAxis;
			TheoMajorAxis = feature.TheoMajorAxis;
			TheoMinorAxis = feature.TheoMinorAxis;
			// Vectors are cloned so the copy and the source never share a vector instance; a null
			// vector stays null in the copy.
			if (feature.AngleVector != null)
				AngleVector = (Features.Vector)((Features.Vector)(feature.AngleVector)).Clone();
			if (feature.MeasAngleVector != null)
				MeasAngleVector = (Features.Vector)((Features.Vector)(feature.MeasAngleVector)).Clone();
		}

		/// <summary>
		/// It initializes the class.
		/// </summary>
		private void initialize()
		{
			this.theoMajorAxis = 0.0;
			this.theoMinorAxis = 0.0;
			this.measMajorAxis = 0.0;
			this.measMinorAxis = 0.0;
			this.angleVector = new Features.Vector();
			this.measAngleVector = new Features.Vector();
			this.inOutType = InOutTypeEnum.OUT;
		}

		#endregion

		#region Methods
		/// <summary>
		/// To clone the current class.
		/// </summary>
		/// <returns>The new class.</returns>
		public override object Clone()
		{
			return new ConstructedSlot(this);
		}

		/// <summary>
		/// It compares two objects.
		/// </summary>
		/// <param name="obj">It represents the other object.</param>
		/// <returns>Return 0 if they are same.</returns>
		public override int CompareTo(object? obj)
		{
			if (obj is ConstructedSlot)
			{
				// Any difference in the base feature data makes the result -1, so this method only
				// reports equal (0) or not equal (-1), never an ordering.
				if (base.CompareTo(obj) != 0)
					return -1;
				ConstructedSlot constSlot = obj as ConstructedSlot;
				// Sizes are equal if they differ by no more than ConstructedFeature.epsilon, so
				// values like 10.0 and 10.0 plus a tiny rounding error still match.
				if (Type != constSlot.Type || Math.Abs(TheoMajorAxis - constSlot.TheoMajorAxis) > ConstructedFeature.epsilon
					|| Math.Abs(TheoMinorAxis - constSlot.TheoMinorAxis) > ConstructedFeature.epsilon
					|| Math.Abs(MeasMajorAxis - constSlot.MeasMajorAxis) > ConstructedFeature.epsilon
					|| Math.Abs(MeasMinorAxis - constSlot.MeasMinorAxis) > ConstructedFeature.epsilon
					|| InOutType != constSlot.InOutType ||
					((AngleVector != null && ((Features.Vector)AngleVector).CompareTo(constSlot.AngleVector) != 0)
					|| (MeasAngleVector != null && ((Features.Vector)MeasAngleVector).CompareTo(constSlot.MeasAngleVector) != 0)))
					return -1;

				return 0;
			}
			return -1;
		}

		/// <summary>
		/// It sets the values of the pcdmis command in the current class.
		/// </summary>
		/// <param name="cmd">It represents the pcdmis command.</param>
		/// <returns>Return true if the values are set successfully otherwise false.</returns>
		public override bool FromPcdmisCommand(PCDLRN.Command cmd)
		{
			// The construction type is taken from the command type before the base reads the rest;
			// round and projected slots set no construction method here.
			if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_ROUND_SLOT)
				Type = ConstructedSlotTypeEnum.CONST_ROUND_SLOT;
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BF_SLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_BF_SLOT;
				ConstructedMethod = new ConstructedMethods.SlotBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BFRE_SLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_BFRE_SLOT;
				ConstructedMethod = new ConstructedMethods.SlotBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_PROJ_SLOT)
				Type = ConstructedSlotTypeEnum.CONST_PROJ_SLOT;
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_CAST_SLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_CAST_SLOT;
				ConstructedMethod = new ConstructedMethods.CastMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BF_SQSLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_BF_SQSLOT;
				ConstructedMethod = new ConstructedMethods.SlotBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BFRE_SQSLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_BFRE_SQSLOT;
				ConstructedMethod = new ConstructedMethods.SlotBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_PROJ_SQSLOT)
				Type = ConstructedSlotTypeEnum.CONST_PROJ_SQSLOT;
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_CAST_SQSLOT)
			{
				Type = ConstructedSlotTypeEnum.CONST_CAST_SQSLOT;
				ConstructedMethod = new ConstructedMethods.CastMethod();
			}

			// If the base read fails, the sizes, in/out setting and vectors below are left as they
			// were.
			if (base.FromPcdmisCommand(cmd) == false)
				return false;

			// A failed parse writes 0.0 into the field, so unreadable or empty text becomes zero
			// rather than keeping the old value.
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_TMAXIS), out theoMajorAxis);
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_TMINORAXIS), out theoMinorAxis);
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_MAXIS), out measMajorAxis);
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_MINORAXIS), out measMinorAxis);
			// The toggle value is cast straight to InOutTypeEnum, so the enum values must match
			// the toggle numbers the software uses.
			InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FT_INOUT);
			double i = 0.0, j = 0.0, k = 0.0;
			// The vector is replaced only when all three components parse; if any fails, the
			// previous vector is kept whole.
			if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_AX_I), out i) &&
				double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_AX_J), out j) &&
				double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_AX_K), out k))
				AngleVector = new Features.Vector(i, j, k);
			if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1I), out i) &&
				double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1J), out j) &&
				double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1K), out k))
				MeasAngleVector = new Features.Vector(i, j, k);

			return true;
		}

		/// <summary>
		/// It sets the current class values in the pcdmis command. 
		/// And also it checks whether the pcdmis command is supported or not.
		/// </summary>
		/// <param name="cmd">It represents the pcdmis command.</param>
		/// <returns>Return true if the values are set successfully otherwise false.</returns>
		public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
		{
			// Commands of any other type are rejected before anything is written, so a non-slot
			// command is never changed.
			if (!SupportedCommandTypes.Contains(cmd.Type))
				return false;

			cmd.ID = ID;
			cmd.PutText(((int)CoordinateType).ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_CMTYPE);
			// Reference features are indexed from 0 when there is only one, and from 1 when there
			// are several; for example, two references go to indexes 1 and 2.
			for (int i = 0; i < RefIds.Count; i++)
			{
				var refCmdName = GetCommandNameByCommandId(RefIds[i]);

				if (RefIds.Count == 1)
				{
					cmd.PutText(refCmdName, PCDLRN.ENUM_FIELD_TYPES.FT_REFFEAT, i);
				}
				else
				{
					cmd.PutText(refCmdName, PCDLRN.ENUM_FIELD_TYPES.FT_REFFEAT, i + 1);
				}
			}
			cmd.PutText(TheoMinorAxis.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_TMINORAXIS);
			if (AngleVector != null)
			{
				cmd.PutText(AngleVector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_AX_I);
				cmd.PutText(AngleVector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_AX_J);
				cmd.PutText(AngleVector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_AX_K);
			}
			cmd.PutText(TheoMajorAxis.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_TMAXIS);
			cmd.PutText(MeasMinorAxis.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_MINORAXIS);
			if (MeasAngleVector != null)
			{
				cmd.PutText(MeasAngleVector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1I);
				cmd.PutText(MeasAngleVector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1J);
				cmd.PutText(MeasAngleVector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_MVEC1K);
			}
			cmd.PutText(MeasMajorAxis.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_MAXIS);

			// The construction method writes its own settings after the sizes and vectors; it must
			// be non-null here, and FromPcdmisCommand sets it only for the best fit and cast
			// types.
			ConstructedMethod.ToPcdmisCommand(ref cmd);

			// Cartesian coordinates go to the NOM and plain X/Y/Z fields; any other coordinate
			// type writes the same values to the OPT and CART fields. The vector fields are the
			// same in both cases.
			if (CoordinateType == CoordinateTypeEnum.CARTESIAN)
			{
				cmd.PutText(TheoPoint.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_I);
				cmd.PutText(TheoPoint.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_J);
				cmd.PutText(TheoPoint.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_K);

				cmd.PutText(TheoPoint.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_NOMX);
				cmd.PutText(TheoPoint.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_NOMY);
				cmd.PutText(TheoPoint.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_NOMZ);
			}
			else
			{
				cmd.PutText(TheoPoint.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_I);
				cmd.PutText(TheoPoint.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_J);
				cmd.PutText(TheoPoint.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_K);

				cmd.PutText(TheoPoint.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OPTX);
				cmd.PutText(TheoPoint.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OPTY);
				cmd.PutText(TheoPoint.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OPTZ);
			}
			if (CoordinateType == CoordinateTypeEnum.CARTESIAN)
			{
				cmd.PutText(MeasPoint.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASI);
				cmd.PutText(MeasPoint.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASJ);
				cmd.PutText(MeasPoint.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASK);

				cmd.PutText(MeasPoint.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_X);
				cmd.PutText(MeasPoint.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_Y);
				cmd.PutText(MeasPoint.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_Z);
			}
			else
			{
				cmd.PutText(MeasPoint.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASI);
				cmd.PutText(MeasPoint.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASJ);
				cmd.PutText(MeasPoint.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_OUTMEASK);

				cmd.PutText(MeasPoint.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_CARTX);
				cmd.PutText(MeasPoint.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_CARTY);
				cmd.PutText(MeasPoint.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_CARTZ);
			}

			// The in/out value is written back as the same integer it was read as, so a read
			// followed by a write keeps it unchanged.
			cmd.SetToggleString((int)InOutType, PCDLRN.ENUM_FIELD_TYPES.FT_INOUT);
			// Automatic theoretical values use toggle 2 when UserDefinedTheos is set and toggle 1
			// otherwise.
			cmd.SetToggleString((UserDefinedTheos) ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FT_AUTOTHEOS);

			return true;
		}

		/// <summary>
		/// It creates the pcdmis command of the current class.
		/// </summary>
		/// <param name="partProgram">It represents the part program of the pcdmis.</param>
		/// <returns>Returns the pcdmis command.</returns>
		public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
		{
			// A disabled feature is skipped only when AddOnlyIfEnabled is also set; otherwise it
			// is still added.
			if (Disabled && AddOnlyIfEnabled)
				return null;

			PartProgram = partProgram;
			PCDLRN.Command cmd = null;

			// Each construction type maps one to one onto a command type; a Type outside this list
			// leaves cmd null, and null is returned.
			if (Type == ConstructedSlotTypeEnum.CONST_ROUND_SLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_ROUND_SLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_BF_SLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BF_SLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_BFRE_SLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BFRE_SLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_PROJ_SLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_PROJ_SLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_CAST_SLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_CAST_SLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_BF_SQSLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BF_SQSLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_BFRE_SQSLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BFRE_SQSLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_PROJ_SQSLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_PROJ_SQSLOT, true);
			else if (Type == ConstructedSlotTypeEnum.CONST_CAST_SQSLOT)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_CAST_SQSLOT, true);

			// The result of ToPcdmisCommand is ignored, so the new command is returned even if
			// writing its values failed.
			if (cmd != null)
				ToPcdmisCommand(ref cmd);

			return cmd;
		}

		public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
		{
			// The id map is stored before the command is created, so it is in place when reference
			// names are looked up.
			PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
			return CreateCommand(_partProgram);
		}
		#endregion
	}
}
