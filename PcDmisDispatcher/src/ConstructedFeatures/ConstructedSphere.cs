using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;

namespace PcDmisDispatcher.ConstructedFeatures
{
	/// <summary>
	/// This class represents CONSTRUCED SPHERE features.
	/// </summary>
	public class ConstructedSphere : ConstructedFeature
	{
		#region Variables

		// It represents the construction method.
		private ConstructedSphereTypeEnum type = ConstructedSphereTypeEnum.CONST_BFRE_SPHERE;

		// It represents the theoritical diameter.
		private double theoDiameter = 0.0;

		// It represents the measured diameter.
		private double measDiameter = 0.0;

		/// <summary>
		/// It represents the measured In/Out.
		/// </summary>
		private InOutTypeEnum inOutType = InOutTypeEnum.OUT;

		#endregion

		#region Property
		/// <summary>
		/// It gets or sets the construction type.
		/// </summary>
		public ConstructedSphereTypeEnum Type
		{
			get { return type; }
			set { type = value; }
		}

		/// <summary>
		/// It gets or sets theoretical diameter.
		/// </summary>
		public double TheoDiameter
		{
			get { return theoDiameter; }
			set { theoDiameter = value; }
		}

		/// <summary>
		/// It gets or sets the measured diameter.
		/// </summary>
		public double MeasDiameter
		{
			get { return measDiameter; }
			set { measDiameter = value; }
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
		/// It gets the list of supported nominal command types.
		/// </summary>
		public override List<PCDLRN.OBTYPE> SupportedCommandTypes
		{
			get => new List<PCDLRN.OBTYPE>() { PCDLRN.OBTYPE.TYPE_CONST_BFRE_SPHERE, PCDLRN.OBTYPE.TYPE_CONST_BF_SPHERE, PCDLRN.OBTYPE.TYPE_CONST_PROJ_SPHERE, PCDLRN.OBTYPE.TYPE_CONST_REV_SPHERE, PCDLRN.OBTYPE.TYPE_CONST_CAST_SPHERE };
		}

		#endregion

		#region Constructor
		/// <summary>
		/// This constructs a new ConstructedSphere class.
		/// </summary>
		public ConstructedSphere()
		{
			// Unlike the slot, no construction method is set here, so it stays as the base class
			// leaves it until FromPcdmisCommand assigns one.
			this.theoDiameter = 0.0;
			this.measDiameter = 0.0;
			this.inOutType = InOutTypeEnum.OUT;
		}

		/// <summary>
		/// It constructs a new ConstructedSphere class from the pcdmis command.
		/// </summary>
		/// <param name="cmd">It represents the pcdmis command.</param>
		public ConstructedSphere(PCDLRN.Command cmd)
		{
			this.theoDiameter = 0.0;
			this.measDiameter = 0.0;
			this.inOutType = InOutTypeEnum.OUT;
			// Defaults are set first, so an unsupported command type leaves the sphere at zero
			// sizes and OUT.
			this.FromPcdmisCommand(cmd);
		}

		/// <summary>
		/// It constructs the ConstructedSphere class from the another ConstructedSphere.
		/// </summary>
		/// <param name="feature">It represents the ConstructedSphere.</param>
		public ConstructedSphere(ConstructedSphere feature) : base(feature)
		{
			// The sphere holds only value fields, so copying them is enough; the base constructor
			// copies the shared feature data.
			Type = feature.Type;
			InOutType = feature.InOutType;
			MeasDiameter = feature.MeasDiameter;
			TheoDiameter = feature.TheoDiameter;
		}

		#endregion

		#region Methods
		/// <summary>
		/// It returns the cloned class.
		/// </summary>
		/// <returns>The cloned class.</returns>
		public override object Clone()
		{
			return new ConstructedSphere(this);
		}

		/// <summary>
		/// It compares two objects.
		/// </summary>
		/// <param name="obj">It represents the ConstructedSphere.</param>
		/// <returns>Return 0 if they are same.</returns>
		public override int CompareTo(object? obj)
		{
			if (obj is ConstructedSphere)
			{
				// Only 0 (equal) or -1 (not equal) is returned, so this method cannot be used to
				// sort.
				if (base.CompareTo(obj) != 0)
					return -1;

				ConstructedSphere temp = obj as ConstructedSphere;
				// Diameters match when they differ by no more than epsilon.
				if (Type != temp.Type || Math.Abs(TheoDiameter - temp.TheoDiameter) > ConstructedSphere.epsilon
					|| Math.Abs(MeasDiameter - temp.MeasDiameter) > ConstructedSphere.epsilon
					|| InOutType != temp.InOutType)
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
			// Unsupported command types return false before the base is read; projected and
			// revolved spheres set no construction method here.
			if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BFRE_SPHERE)
			{
				Type = ConstructedSphereTypeEnum.CONST_BFRE_SPHERE;
				ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_BF_SPHERE)
			{
				Type = ConstructedSphereTypeEnum.CONST_BF_SPHERE;
				ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod();
			}
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_PROJ_SPHERE)
				Type = ConstructedSphereTypeEnum.CONST_PROJ_SPHERE;
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_REV_SPHERE)
				Type = ConstructedSphereTypeEnum.CONST_REV_SPHERE;
			else if (cmd.Type == PCDLRN.OBTYPE.TYPE_CONST_CAST_SPHERE)
			{
				Type = ConstructedSphereTypeEnum.CONST_CAST_SPHERE;
				ConstructedMethod = new ConstructedMethods.CastMethod();
			}
			else return false;

			if (base.FromPcdmisCommand(cmd) == false)
				return false;

			// A failed parse writes 0.0 into the diameter.
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_TDIAMETER), out theoDiameter);
			double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FT_DIAMETER), out measDiameter);

			// The toggle value is cast directly to InOutTypeEnum, so the enum values must match
			// the toggle numbers.
			InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FT_INOUT);

			return true;
		}

		/// <summary>
		/// It sets the current class values in the pcdmis command.
		/// </summary> 
		/// <param name="cmdPcdmis">It represents the pcdmis command.</param>
		/// <returns>Return true if the values are set successfully otherwise false.</returns>
		public override bool ToPcdmisCommand(ref PCDLRN.Command cmdPcdmis)
		{
			if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
				return false;

			// The base writes the shared feature values; if it fails, the diameters and toggles
			// are not written.
			if (!base.ToPcdmisCommand(ref cmdPcdmis))
				return false;

			cmdPcdmis.PutText(TheoDiameter.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_TDIAMETER);
			cmdPcdmis.PutText(MeasDiameter.ToString(), PCDLRN.ENUM_FIELD_TYPES.FT_DIAMETER);

			cmdPcdmis.SetToggleString((int)InOutType, PCDLRN.ENUM_FIELD_TYPES.FT_INOUT);
			// Toggle 2 marks user defined theoretical values and toggle 1 marks automatic ones.
			cmdPcdmis.SetToggleString((UserDefinedTheos) ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FT_AUTOTHEOS);

			return true;
		}

		/// <summary>
		/// It creates the pcdmis command of the current class.
		/// </summary>
		/// <param name="partProgram">It represents the part program of the pcdmis.</param>
		/// <returns>Returns the pcdmis command.</returns>
		public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
		{
			if (Disabled && AddOnlyIfEnabled)
				return null;

			PartProgram = partProgram;
			PCDLRN.Command cmd = null;
			// A Type with no matching branch leaves cmd null, and null is returned.
			if (Type == ConstructedSphereTypeEnum.CONST_BFRE_SPHERE)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BFRE_SPHERE, true);
			else if (Type == ConstructedSphereTypeEnum.CONST_BF_SPHERE)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_BF_SPHERE, true);
			else if (Type == ConstructedSphereTypeEnum.CONST_PROJ_SPHERE)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_PROJ_SPHERE, true);
			else if (Type == ConstructedSphereTypeEnum.CONST_REV_SPHERE)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_REV_SPHERE, true);
			else if (Type == ConstructedSphereTypeEnum.CONST_CAST_SPHERE)
				cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.TYPE_CONST_CAST_SPHERE, true);

			// The result of ToPcdmisCommand is not checked, so the command is returned even if
			// filling it failed.
			if (cmd != null)
				ToPcdmisCommand(ref cmd);

			return cmd;
		}

		public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
		{
			// The id map must be stored before the command is created so that it is available
			// while the command is being filled.
			PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
			return CreateCommand(_partProgram);
		}
		#endregion
	}
}
