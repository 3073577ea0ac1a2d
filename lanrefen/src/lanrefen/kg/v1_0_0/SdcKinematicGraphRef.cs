/*
 * Typed reference to a kinematic graph, resolved through a single static Dereferencer delegate;
 * the constructors build it from a string, another ref, or a Guid under the KINEMATICGRAPH type
 * tag.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;

using lanrefen.kg.v1_0_0;
using lanrefen.prd.v1_0_0;
using lanrefen.vm.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
	[TypeConverter(typeof(RefTypeConverter<SdcKinematicGraphRef>))]
	public partial class SdcKinematicGraphRef : SdcRef
	{
		/// <summary>
		/// Shared by every SdcKinematicGraphRef; code outside the class can set it, but only this
		/// class can read it.
		/// </summary>
		public static Func<SdcKinematicGraphRef, Task<SdcKinematicGraph>> Dereferencer { private get; set; }

		public async Task<SdcKinematicGraph> DerefAsync()
		{
			// Without a configured delegate there is no way to resolve the ref, so this throws
			// instead of returning null.
			if (SdcKinematicGraphRef.Dereferencer == null)
			{
				throw new DereferencerNotConfiguredException<lanrefen.kg.v1_0_0.SdcKinematicGraphRef>();
			}
			return await SdcKinematicGraphRef.Dereferencer(this);
		}
		/// <summary>
		/// A failed lookup or a null result gives false, but the missing-dereferencer exception is
		/// rethrown so a setup error stays visible.
		/// </summary>
		public async Task<bool> IsValid()
		{
			try
			{
				lanrefen.kg.v1_0_0.SdcKinematicGraph target = await this.DerefAsync();
				return target != null;
			}
			catch(DereferencerNotConfiguredException<lanrefen.kg.v1_0_0.SdcKinematicGraphRef>)
			{
				throw;
			}
			catch(Exception)
			{
				return false;
			}
		}

		public SdcKinematicGraphRef(SdcKinematicGraphRef source) : base (source)
		{
		}

		public SdcKinematicGraphRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcKinematicGraphRef() : base ("KINEMATICGRAPH", Guid.NewGuid())
		{
		}

		public SdcKinematicGraphRef(SdcRef source) : base (source)
		{
		}

		public SdcKinematicGraphRef(Guid source) : base ("KINEMATICGRAPH", source)
		{
		}

        public static SdcKinematicGraphRef Empty = new SdcKinematicGraphRef(Guid.Empty);
    }
}
