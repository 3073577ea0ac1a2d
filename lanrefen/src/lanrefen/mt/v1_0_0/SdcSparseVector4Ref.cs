/*
 * Typed reference for SparseVector4 values; every constructor forwards to SdcRef. Those taking no
 * argument or a Guid add the tag "SPARSEVECTOR4", the parameterless one with a fresh Guid per
 * call, and Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcSparseVector4Ref : SdcRef
    {
        public SdcSparseVector4Ref(SdcSparseVector4Ref source) : base(source)
        {
        }

        public SdcSparseVector4Ref(string source) : base(source)
        {
        }

        public SdcSparseVector4Ref() : base("SPARSEVECTOR4", System.Guid.NewGuid())
        {
        }

        public SdcSparseVector4Ref(SdcRef source) : base(source)
        {
        }

        public SdcSparseVector4Ref(System.Guid source) : base("SPARSEVECTOR4", source)
        {
        }

        public static SdcSparseVector4Ref Empty = new SdcSparseVector4Ref(System.Guid.Empty);

    }
}
