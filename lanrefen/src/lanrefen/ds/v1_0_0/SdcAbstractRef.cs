using System;
using lanrefen.generated;

namespace lanrefen.ds.v1_0_0
{
	/// <summary>
	/// Base reference kind of the data-set classes.
	/// </summary>
	public class SdcAbstractRef : SdcRef
	{
		public SdcAbstractRef(SdcAbstractRef source) : base(source) {}

		public SdcAbstractRef(string source) : base(source) {}

		public SdcAbstractRef(SdcRef source) : base(source) {}

		public SdcAbstractRef(string type, Guid source) : base(type, source) {}
	}
}
