using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// ClassInterface None means the runtime adds no interface of its own for this class, so
    /// callers reach these members only through IPartPrograms or PartPrograms. DefaultMember names
    /// _Item, which makes it the member that reflection-based and late-bound callers use as the
    /// indexer.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F8513E16-EAC0-11D1-94C3-0060084043B5")]
    [DefaultMember("_Item")]
    public class PartProgramsClass : IPartPrograms, PartPrograms
    {
        /// <summary>
        /// NameorNum is marshaled as a VARIANT, so any value that fits in one can be passed, such
        /// as a string or an integer; how it is matched to a part program is decided on the COM
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void CloseAll();

        /// <summary>
        /// The bool result is marshaled as a COM VARIANT_BOOL, which is the default for bool in COM
        /// interop, so it arrives as an ordinary true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern bool Remove([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// Both paths are passed as BSTRs, so a null string reaches the COM side as a null BSTR and
        /// not as an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram Open([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);

        /// <summary>
        /// Units takes a UNITTYPE enum value, which is passed as its integer code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram Add([MarshalAs(UnmanagedType.BStr)] string Name, UNITTYPE Units, [MarshalAs(UnmanagedType.BStr)] string Machine, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram OpenRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram OpenInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram CreateRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram CreateRoutineFromInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram CreateInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram CreateInspectionPlanFromPlanXml([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanXmlFile);

        /// <summary>
        /// out_StatusCode is passed by ref rather than out, so C# callers must give it a value
        /// before the call; whatever the COM side writes into it can be read afterwards, even if
        /// the returned PartProgram is null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram OpenEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, bool IncludeCAD, ref OpenRoutineStatus out_StatusCode);

        /// <summary>
        /// Uses the same status pattern as OpenEx: the ref OpenRoutineStatus carries a result code
        /// back in addition to the returned object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram OpenRoutineEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, ref OpenRoutineStatus out_StatusCode);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MiniroutineInfoList GetMiniRoutineInfoList([MarshalAs(UnmanagedType.BStr)] string RoutineFullPath);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MarkedSetInfoList GetMarkedSetInfoList([MarshalAs(UnmanagedType.BStr)] string RoutineFullPath);

        /// <summary>
        /// Returns a plain int together with a status written into the ref out_StatusCode, so a
        /// caller should check both values; the two report paths are separate BSTR arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int MigrateRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, [MarshalAs(UnmanagedType.BStr)] string MigratedWithReportPath, [MarshalAs(UnmanagedType.BStr)] string MigratedWithoutReportPath, ref OpenRoutineStatus out_StatusCode);

        /// <summary>
        /// Takes the same arguments as Add with one extra GDTTYPE value passed between Units and
        /// Machine. The argument order must match the DispId 21 signature exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram Add2([MarshalAs(UnmanagedType.BStr)] string Name, UNITTYPE Units, GDTTYPE STANDARD, [MarshalAs(UnmanagedType.BStr)] string Machine, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);

        /// <summary>
        /// DispId 0 is the COM default-value member (DISPID_VALUE), so a late-bound call on the
        /// collection itself, such as programs(1) in a scripting client, lands here. The signature
        /// is the same as Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PartProgram _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// Exposes an image as raw bitmap bytes through two calls: one gives the size and the other
    /// gives the data.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("AEF6B82B-53F8-40D4-8E75-7643BAC7C7FC")]
    public class PictureDataClass : IPicture, PictureData
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int GetBitmapDataSize();

        /// <summary>
        /// buffer is a VARIANT passed by reference, so the COM side can put a new object into it,
        /// and the caller reads the data from that variable after the call and not from the object
        /// it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void GetBitmapData([MarshalAs(UnmanagedType.Struct)] ref object buffer);
    }

    /// <summary>
    /// Holds a position (X, Y, Z) and a direction vector (I, J, K) as doubles.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B8B43A25-7A4C-4552-906F-CD0A38B31A8F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PointDataClass : IPoint, PointData
    {
        /// <summary>
        /// Takes all three coordinates in one call; the matching read-only properties below use
        /// DispIds 9 to 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void XYZ(double X, double Y, double Z);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void IJK(double I, double J, double K);
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(9)]
        public virtual extern double X
        {
            // Each property has only a getter, so from managed code the coordinates can be changed
            // only through XYZ and IJK.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(10)]
        public virtual extern double Y
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(11)]
        public virtual extern double Z
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(12)]
        public virtual extern double I
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(13)]
        public virtual extern double J
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
        [DispId(14)]
        public virtual extern double K
        {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// A single page of the probe toolbox, reached through ProbeToolBoxPagesClass.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A2A8DA62-32D8-460A-BAE0-A720AD55D086")]
    public class ProbeToolBoxPageClass : IProbeToolBoxPage, ProbeToolBoxPage
    {
        /// <summary>
        /// ID is an unsigned 32-bit item identifier, and Value is always a double, whatever kind of
        /// control the item is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetItemValue(uint ID, double Value);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("55DBC58C-5110-40B2-A060-B3F8112345B7")]
    public class ProbeToolBoxPagesClass : IProbeToolBoxPages, ProbeToolBoxPages
    {
        /// <summary>
        /// PageType takes a Probe_Tool_Page code, so the numbering of that enum has to match what
        /// the COM side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeToolBoxPage Item(Probe_Tool_Page PageType);

        /// <summary>
        /// Counts only visible pages, so an index here may not match a Probe_Tool_Page value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeToolBoxPage VisibleItemAtIndex(int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeToolBoxPage First();

        /// <summary>
        /// Works as a cursor: pass in a page returned earlier by First or Next to get the one after
        /// it. Walking all pages starts with First and repeats Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProbeToolBoxPage Next([MarshalAs(UnmanagedType.Interface)] ProbeToolBoxPage Identifier);
    }

    /// <summary>
    /// Every member after PTPA_None has an implicit value counted up from PTPA_Probe = 0, so
    /// inserting or reordering members shifts every later code that is passed to
    /// ProbeToolBoxPagesClass.Item.
    /// </summary>
    public enum Probe_Tool_Page
    {
        /// <summary>
        /// Set explicitly to -1, which sits below the counted range and makes the next member start
        /// at 0.
        /// </summary>
        PTPA_None = -1,
        PTPA_Probe,
        PTPA_MeasurementStrategies,
        PTPA_VisionBlobStrategy,
        PTPA_VisionTargets,
        PTPA_LaserTargets,
        PTPA_ContactTargets,
        /// <summary>
        /// Counting from PTPA_Probe = 0, this member is 6.
        /// </summary>
        PTPA_Location,
        PTPA_VisionMagnification,
        PTPA_VisionIllumination,
        PTPA_VisionFocus,
        PTPA_VisionGage,
        PTPA_VisionDiagnostics,
        PTPA_LaserScanProperties,
        PTPA_LaserScanCmsProperties,
        PTPA_LaserScanTScanProperties,
        PTPA_LaserFilteringProperties,
        PTPA_LaserFilteringCmsProperties,
        PTPA_LaserPixelLocatorProperties,
        PTPA_LaserClippingPropertyPage,
        PTPA_LaserFeatExtractPropertyPage,
        PTPA_LaserMultipleCreationPage,
        PTPA_ContactPathProperties,
        PTPA_ContactSampleHitsProperties,
        PTPA_ContactAutoMoveProperties,
        /// <summary>
        /// As the last member, this is 24: it is the 25th member after PTPA_None, counting from 0.
        /// </summary>
        PTPA_ContactFindHoleProperties,
    }

    /// <summary>
    /// A probe collection with the same default-member layout as PartProgramsClass: both Item and
    /// _Item take a VARIANT NameorNum, and _Item sits at DispId 0.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("_Item")]
    [Guid("FCCF1AC3-FA24-11D1-94DC-0060084043B5")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProbesClass : IProbes, Probes
    {
        /// <summary>
        /// Takes a file name as a BSTR and reports the result as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool Add([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probe Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        /// <summary>
        /// SaveChanges, CancelChanges and SaveChangesAndCloseDialog take no arguments and return
        /// nothing, so success or failure is not reported through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SaveChanges();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void CancelChanges();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void SaveChangesAndCloseDialog();

        /// <summary>
        /// This is the default member for late-bound and indexer-style access, and it matches Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern probe _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0CEAFDE5-740D-41D5-B0F0-DFECBACBFC12")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PropertySheetDialogClass : IPropertySheetDialog, PropertySheetDialog
    {
        /// <summary>
        /// zPositionMode is an enum value passed as an integer, and the bool result comes back as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool BringToZPosition(BringToZPositionMode zPositionMode);
    }

    /// <summary>
    /// The two members have the implicit values 0 and 1.
    /// </summary>
    public enum PropertySheetTypes
    {
        GenericSheet,
        ReportConfigurationSheet,
    }

    /// <summary>
    /// The implicit values run from 0 to 3, so MANUAL is 0 and also the default value of the enum.
    /// </summary>
    public enum QUALIFICATION_SETTINGS_MODE
    {
        PCD_QUALIFICATION_SETTING_MODE_MANUAL,
        PCD_QUALIFICATION_SETTING_MODE_TELVINIA,
        PCD_QUALIFICATION_SETTING_MODE_MANUAL_PLUS_TELVINIA,
        PCD_QUALIFICATION_SETTING_MODE_TELVINIA_PLUS_TELVINIA,
    }

    /// <summary>
    /// Unlike the other enums, the values start at 1, so default(QdasOutputFileToggleType), which
    /// is 0, is not a named member.
    /// </summary>
    public enum QdasOutputFileToggleType
    {
        DFQ = 1,
        DFX_DFD = 2,
    }

    /// <summary>
    /// Exposes a tool object through a getter and a setter pair rather than through a property.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DBEFFD91-8633-11D3-8B56-00C04F796352")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class QualificationSettingsClass : IQualificationSettings, QualificationSettings
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern tool GetTool();

        /// <summary>
        /// The parameter has the same name as its type, tool, which C# allows; the bool result says
        /// whether the COM side accepted the tool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern bool SetTool([MarshalAs(UnmanagedType.Interface)] tool tool);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("31C43120-C066-11DB-9E5E-0002A5D5C51B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("_Item")]
    public class QuickStartAddedCommandsClass : IQuickStartAddedCommands, QuickStartAddedCommands
    {
        /// <summary>
        /// Takes only an int index, unlike the VARIANT-keyed Item methods above, so a name cannot
        /// be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command Item(int Num);

        /// <summary>
        /// The DispId 0 default member, with the same int-based signature as Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Command _Item(int Num);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("F47F0C00-9111-11DB-9159-0002A5D5C51B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class QuickStartClass : IQuickStart, QuickStart
    {
        /// <summary>
        /// TaskNum is a plain int, and the QuickStartTask that is returned is the object used for
        /// further work on that task.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern QuickStartTask BeginTask(int TaskNum);

        /// <summary>
        /// Takes no arguments and returns a VARIANT_BOOL result as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern bool RemoveHit();
    }
}
