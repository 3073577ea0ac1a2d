/*
 * Typed reference for SparseVector3 values; every constructor forwards to SdcRef. Those taking no
 * argument or a Guid add the tag "SPARSEVECTOR3", the parameterless one with a fresh Guid per
 * call, and Empty is built from Guid.Empty.
 */
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    public class SdcSparseVector3Ref : SdcRef
    {
        public SdcSparseVector3Ref(SdcSparseVector3Ref source) : base(source)
        {
        }

        public SdcSparseVector3Ref(string source) : base(source)
        {
        }

        public SdcSparseVector3Ref() : base("SPARSEVECTOR3", System.Guid.NewGuid())
        {
        }

        public SdcSparseVector3Ref(SdcRef source) : base(source)
        {
        }

        public SdcSparseVector3Ref(System.Guid source) : base("SPARSEVECTOR3", source)
        {
        }

        public static SdcSparseVector3Ref Empty = new SdcSparseVector3Ref(System.Guid.Empty);
    }
}
