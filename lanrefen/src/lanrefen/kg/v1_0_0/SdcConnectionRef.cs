/*
 * Typed reference to a connection, resolved through a single static Dereferencer delegate that has
 * to be set before DerefAsync or IsValid can succeed; the constructors build a ref from a string,
 * another ref, or a Guid under the CONNECTION type tag.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;
using lanrefen.prd.v1_0_0;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[TypeConverter(typeof(RefTypeConverter<SdcConnectionRef>))]
	public partial class SdcConnectionRef : SdcBusinessEntityRef
	{
		/// <summary>
		/// Shared by every SdcConnectionRef; code outside the class can set it, but only this class
		/// can read it.
		/// </summary>
		public static Func<SdcConnectionRef, Task<SdcConnection>> Dereferencer { private get; set; }

		public async Task<SdcConnection> DerefAsync()
		{
			if (SdcConnectionRef.Dereferencer == null)
			{
				throw new DereferencerNotConfiguredException<lanrefen.kg.v1_0_0.SdcConnectionRef>();
			}
			return await SdcConnectionRef.Dereferencer(this);
		}
		/// <summary>
		/// A failed lookup or a null result gives false, but the missing-dereferencer exception is
		/// rethrown so a setup error is not reported as a dangling ref.
		/// </summary>
		public async Task<bool> IsValid()
		{
			try
			{
				lanrefen.kg.v1_0_0.SdcConnection target = await this.DerefAsync();
				return target != null;
			}
			catch(DereferencerNotConfiguredException<lanrefen.kg.v1_0_0.SdcConnectionRef>)
			{
				throw;
			}
			catch(Exception)
			{
				return false;
			}
		}

		public SdcConnectionRef(SdcConnectionRef source) : base (source)
		{
		}

		public SdcConnectionRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcConnectionRef() : base ("CONNECTION", Guid.NewGuid())
		{
		}

		public SdcConnectionRef(SdcBusinessEntityRef source) : base (source)
		{
		}

		public SdcConnectionRef(SdcBusinessEntityAbstractRef source) : base (source)
		{
		}

		public SdcConnectionRef(SdcRef source) : base (source)
		{
		}

		public SdcConnectionRef(Guid source) : base ("CONNECTION", source)
		{
		}

        public static SdcConnectionRef Empty = new SdcConnectionRef(Guid.Empty);
    }
}
