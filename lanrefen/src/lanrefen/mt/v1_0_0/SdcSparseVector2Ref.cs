/*
 * Typed reference for SparseVector2 values; every constructor forwards to SdcRef. Those taking no
 * argument or a Guid add the tag "SPARSEVECTOR2", the parameterless one with a fresh Guid per
 * call, and Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcSparseVector2Ref : SdcRef
    {
        public SdcSparseVector2Ref(SdcSparseVector2Ref source) : base(source)
        {
        }

        public SdcSparseVector2Ref(string source) : base(source)
        {
        }

        public SdcSparseVector2Ref() : base("SPARSEVECTOR2", System.Guid.NewGuid())
        {
        }

        public SdcSparseVector2Ref(SdcRef source) : base(source)
        {
        }

        public SdcSparseVector2Ref(System.Guid source) : base("SPARSEVECTOR2", source)
        {
        }

        public static SdcSparseVector2Ref Empty = new SdcSparseVector2Ref(System.Guid.Empty);
    }
}
