/*
 * Typed reference to a visualization, built on SdcWorkspaceRef. The default and Guid constructors
 * tag it "VISUALIZATION". The overloads for SdcWorkspaceRef, SdcBusinessEntityRef,
 * SdcBusinessEntityAbstractRef and SdcRef pass an existing reference to the base. C# picks the
 * overload closest to the argument's static type, so an SdcWorkspaceRef argument goes to the
 * SdcWorkspaceRef overload.
 */
namespace lanrefen.sg.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcVisualizationRef: lanrefen.ws.v1_0_0.SdcWorkspaceRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty, hiding the base Empty.
		/// </summary>
		public new static SdcVisualizationRef Empty = new SdcVisualizationRef(Guid.Empty);


		// Source Constructor
		public                                SdcVisualizationRef(SdcVisualizationRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcVisualizationRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcVisualizationRef(): base ("VISUALIZATION", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcVisualizationRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcVisualizationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base (source)
		{
		}

		// SdcAbstractRef Constructor
		public                                SdcVisualizationRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcVisualizationRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcVisualizationRef(Guid source): base ("VISUALIZATION", source)
		{
		}
	}
}
