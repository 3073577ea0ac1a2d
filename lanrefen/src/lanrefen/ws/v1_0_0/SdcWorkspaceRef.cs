/*
 * Typed workspace reference. Unlike the sibling reference types, its Guid constructor also takes
 * the type tag, so callers choose the tag. The parameterless constructor and Empty both fix the
 * tag to "WORKSPACE".
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    public class SdcWorkspaceRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
        public SdcWorkspaceRef(SdcWorkspaceRef source) : base(source) { }
        public SdcWorkspaceRef(string           source) : base(source) { }
        public SdcWorkspaceRef()                             : base("WORKSPACE", System.Guid.NewGuid()) { }
        public SdcWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef           source) : base(source) { }
        public SdcWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef   source) : base(source) { }
        public SdcWorkspaceRef(               lanrefen.generated.SdcRef           source) : base(source) { }
        /// <summary>
        /// The caller-supplied type goes to the base unchanged, so a tag other than "WORKSPACE" is
        /// kept as given.
        /// </summary>
        public SdcWorkspaceRef( string         type, System.Guid                           source)                         : base(type, source) { }

        //-----------------------------------
        //-- Class Fields ---
        public static SdcWorkspaceRef Empty = new SdcWorkspaceRef("WORKSPACE", System.Guid.Empty);

    }

}
