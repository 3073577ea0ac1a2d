/*
 * Exposes a dimension command object held by a registered COM server to .NET code. Every member is
 * an extern marked InternalCall, so no body runs in C#: the runtime forwards each call through COM
 * interop to the object the GUID names, matched by DispId. Callers set the referenced features as
 * strings, ask the server to Evaluate or AddAxes, and then read back nominal, tolerance and
 * measured values, or fetch referenced features as Command objects. Strings cross as BSTRs, and
 * the profile point data crosses as a VARIANT.
 */
namespace PCDLRN
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets new DimensionCmdClass() activate the COM object by this GUID.
    /// ClassInterface None means no class interface is generated, so members are reached through
    /// IDimensionCmd or DimensionCmd. Unlike the Commands wrapper there is no DefaultMember, so
    /// this class has no indexer.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), GuidAttribute("EB3ECBD6-0B76-11D2-94F0-0060084043B5"), ClassInterface(ClassInterfaceType.None)]
    public class DimensionCmdClass : IDimensionCmd, DimensionCmd
    {
        /// <summary>
        /// These methods sit at scattered DispIds (0x24 to 0x2f); the numbers come from the server
        /// and must not be changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void Evaluate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern void AddAxes();
        /// <summary>
        /// Alignment is passed by name as a BSTR, and the result comes back as a VARIANT that
        /// callers must cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProfilePointInfos(ENUM_POINT_INFO_TYPES InfoType, FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr)] string Alignment);
        /// <summary>
        /// The referenced feature comes back as a Command interface, so any Command member can be
        /// used on it; Num is passed by value, and its valid range is decided by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command GetReferencedFeature(int Num);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(48)]
        public virtual extern string ID
        {
            // ID has only a getter, so assigning it does not compile; the value is read from the
            // server on each access.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(49)]
        public virtual extern string Feat1
        {
            // Getter and setter each carry their own MarshalAs; the return: target here covers the
            // value read, and the param: target on the setter covers the implicit value parameter.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(50)]
        public virtual extern string Feat2
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(51)]
        public virtual extern string Feat3
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// NOMINAL through OutTol are read-only doubles, so tolerances and results cannot be
        /// written through this wrapper, only read.
        /// </summary>
        [DispId(52)]
        public virtual extern double NOMINAL
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(53)]
        public virtual extern double Plus
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(54)]
        public virtual extern double Minus
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(55)]
        public virtual extern double Measured
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(56)]
        public virtual extern double Max
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(57)]
        public virtual extern double Min
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(58)]
        public virtual extern double Deviation
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(59)]
        public virtual extern double OutTol
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The enum crosses COM as its underlying integer, so a value the server returns that has
        /// no named member still arrives as a UNITTYPE.
        /// </summary>
        [DispId(60)]
        public virtual extern UNITTYPE Units
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(61)]
        public virtual extern ENUM_DIM_OUTPUTTYPE OutputMode
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The bool crosses as a COM VARIANT_BOOL, which the interop layer converts to and from a
        /// .NET bool.
        /// </summary>
        [DispId(62)]
        public virtual extern bool TextualAnalysis
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(63)]
        public virtual extern bool GraphicalAnalysis
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(64)]
        public virtual extern double ArrowMultiplier
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Angle2DToFrom and Angle2DSupplemental are the only int properties here with a setter;
        /// any integer compiles, and the server decides which values it accepts.
        /// </summary>
        [DispId(65)]
        public virtual extern int Angle2DToFrom
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(66)]
        public virtual extern int Angle2DSupplemental
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
