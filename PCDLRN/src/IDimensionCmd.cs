/*
 * Reaches a dimension command through IDispatch. Evaluate and AddAxes act on the command, and
 * GetProfilePointInfos returns point information selected by info type, coordinate system and
 * alignment name. GetReferencedFeature returns a referenced Command by number. The properties
 * expose the ID, three writable feature names, read-only nominal, tolerance, measured and
 * deviation values, and output and analysis settings.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("EB3ECBD4-0B76-11D2-94F0-0060084043B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDimensionCmd
    {
        [DispId(36)]
        void Evaluate();

        [DispId(41)]
        void AddAxes();

        /// <summary>
        /// The result arrives as a raw VARIANT, so the caller has to cast it to whatever the server
        /// places in it.
        /// </summary>
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetProfilePointInfos(
            ENUM_POINT_INFO_TYPES InfoType,
            FDATA_COORDSYS CoordSystem,
            [MarshalAs(UnmanagedType.BStr)] string Alignment);

        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command GetReferencedFeature(int Num);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [DispId(48)]
        string ID { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(49)]
        string Feat1 { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(50)]
        string Feat2 { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(51)]
        string Feat3 { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// NOMINAL and the numeric readouts after it have getters only, so this interface cannot
        /// change them. Only Feat1 to Feat3 and the two Angle2D settings can be written.
        /// </summary>
        [DispId(52)]
        double NOMINAL { get; }
        [DispId(53)]
        double Plus { get; }
        [DispId(54)]
        double Minus { get; }
        [DispId(55)]
        double Measured { get; }
        [DispId(56)]
        double Max { get; }
        [DispId(57)]
        double Min { get; }
        [DispId(58)]
        double Deviation { get; }
        [DispId(59)]
        double OutTol { get; }
        [DispId(60)]
        UNITTYPE Units { get; }
        [DispId(61)]
        ENUM_DIM_OUTPUTTYPE OutputMode { get; }
        [DispId(62)]
        bool TextualAnalysis { get; }
        [DispId(63)]
        bool GraphicalAnalysis { get; }
        [DispId(64)]
        double ArrowMultiplier { get; }
        [DispId(65)]
        int Angle2DToFrom { get; set; }
        [DispId(66)]
        int Angle2DSupplemental { get; set; }
    }
}
