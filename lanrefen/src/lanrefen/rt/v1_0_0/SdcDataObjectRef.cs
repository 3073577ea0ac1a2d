/*
 * Base reference for data objects. Unlike its subclasses, it keeps a (type, Guid) constructor so
 * that each subclass can pass its own tag, as SdcDataFrameRef does with "DATAFRAME".
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDataObjectRef: SdcRef
	{
		/// <summary>
		/// Empty is built with the tag "DATAOBJECT" and Guid.Empty; subclasses hide it with their
		/// own typed Empty.
		/// </summary>
		public new static SdcDataObjectRef Empty = new SdcDataObjectRef("DATAOBJECT", Guid.Empty);


		// Source Constructor
		public                                SdcDataObjectRef(SdcDataObjectRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDataObjectRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDataObjectRef(): base ("DATAOBJECT", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDataObjectRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDataObjectRef(string type, Guid source): base (type, source)
		{
		}
	}
}
