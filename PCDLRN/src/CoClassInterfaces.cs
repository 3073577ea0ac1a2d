/*
 * Binds each creatable class of the PCDLRN COM server to the name callers use for it. Every
 * interface here is empty, inherits one interface that supplies all its members, and is tied by
 * CoClass to a ...Class type. Casting a COM object to one of these types makes the runtime
 * QueryInterface for the Guid on that type, so each Guid string must match the server's exactly.
 * None of these types holds state, and none needs an order of calls.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each names one creatable class of the server by the interface callers
    /// hold it through. It carries the IID of the class's default interface and adds no member
    /// of its own; CoClass sends `new` on the interface to the matching ...Class.
    /// </summary>
    [ComImport, Guid("D0BC0E7C-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(ActiveTipClass))]
    public interface ActiveTip : IActiveTip
    {
    }

    /// <summary>
    /// The name is AlignCmnd while its base is IAlignCommand, and every member comes from
    /// IAlignCommand.
    /// </summary>
    [ComImport, Guid("EB3ECBD1-0B76-11D2-94F0-0060084043B5"), CoClass(typeof(AlignCmndClass))]
    public interface AlignCmnd : IAlignCommand
    {
    }

    /// <summary>
    /// A cast to AnalysisWindow asks the server for the Guid above. A wrong digit makes the cast
    /// fail at run time, not at compile time.
    /// </summary>
    [ComImport, Guid("7C32B767-E299-46DD-938E-C80D74BB3FAA"), CoClass(typeof(AnalysisWindowClass))]
    public interface AnalysisWindow : IAnalysisWindow
    {
    }

    /// <summary>
    /// `new Application()` compiles as `(Application)new ApplicationClass()`, and the class id used
    /// for creation lives on ApplicationClass, not here. In a file that also imports
    /// System.Windows.Forms or System.Windows, the bare name Application is ambiguous and needs
    /// qualifying.
    /// </summary>
    [ComImport, Guid("DBFA4CA8-C490-11D3-91B5-00C04F796327"), CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication
    {
    }

    /// <summary>
    /// Because it derives from IApplicationSettings, a value of this type can be passed wherever
    /// IApplicationSettings is expected without a cast.
    /// </summary>
    [ComImport, Guid("6DCF14B7-782B-46FC-998C-648E8446F579"), CoClass(typeof(ApplicationSettingsClass))]
    public interface ApplicationSettings : IApplicationSettings
    {
    }

    /// <summary>
    /// Renaming ArrayIndexClass means the typeof in this attribute must follow, or the file no
    /// longer compiles.
    /// </summary>
    [ComImport, Guid("75EF6198-A979-11D2-9158-00C04F796327"), CoClass(typeof(ArrayIndexClass))]
    public interface ArrayIndex : IArrayIndex
    {
    }

    /// <summary>
    /// BasicScan and Scan carry the same Guid and the same base, IBasicScan, and only their CoClass
    /// targets differ. A cast to either therefore asks the server for the same interface.
    /// </summary>
    [ComImport, Guid("6DD103A4-28C4-11D2-910D-00C04F796327"), CoClass(typeof(BasicScanClass))]
    public interface BasicScan : IBasicScan
    {
    }

    [ComImport, Guid("F506142E-46A9-423E-A36F-0A4395664FF2"), CoClass(typeof(BladeScanCommandClass))]
    public interface BladeScanCommand : IBladeScanCommand
    {
    }

    /// <summary>
    /// BundledStation and BundledStations have separate Guids and bases, and neither derives from
    /// the other.
    /// </summary>
    [ComImport, Guid("163B287B-7A93-4922-942A-33B6369E5436"), CoClass(typeof(BundledStationClass))]
    public interface BundledStation : IBundledStation
    {
    }

    [ComImport, Guid("1A0EA100-B0A0-4F0F-9A57-7316B2692FF8"), CoClass(typeof(BundledStationsClass))]
    public interface BundledStations : IBundledStations
    {
    }

    [ComImport, Guid("708019DD-9211-40D6-AA5B-AACC08814146"), CoClass(typeof(CadModelClass))]
    public interface CadModel : ICadModel
    {
    }

    /// <summary>
    /// CadPointsOnSurface is not derived from the member-less CadPointOnSurface in
    /// PlainInterfaces.cs. The same holds for CadPolyLinesOnSurface, DataTypes, Pages, Sections,
    /// Strategies, Targets and the info lists against their singular names.
    /// </summary>
    [ComImport, Guid("584D132E-E21E-4415-A698-3BBE30E891BD"), CoClass(typeof(CadPointsOnSurfaceClass))]
    public interface CadPointsOnSurface : ICadPointsOnSurface
    {
    }

    [ComImport, Guid("66A57E07-3E65-4855-86A9-5C09D402F3B8"), CoClass(typeof(CadPolyLinesOnSurfaceClass))]
    public interface CadPolyLinesOnSurface : ICadPolyLinesOnSurface
    {
    }

    /// <summary>
    /// CadWindow and CadWindows differ in name by one letter and in Guid by one digit. Copying
    /// either attribute needs care.
    /// </summary>
    [ComImport, Guid("01F079F1-0209-11D2-A88A-482A06000000"), CoClass(typeof(CadWindowClass))]
    public interface CadWindow : ICadWindow
    {
    }

    [ComImport, Guid("01F079F4-0209-11D2-A88A-482A06000000"), CoClass(typeof(CadWindowsClass))]
    public interface CadWindows : ICadWindows
    {
    }

    /// <summary>
    /// In a file that also imports System.Drawing, the bare name Color is ambiguous with the
    /// System.Drawing struct and needs the PCDLRN qualifier.
    /// </summary>
    [ComImport, Guid("520416B6-026F-45AD-B4F7-4FD732E58CA2"), CoClass(typeof(ColorClass))]
    public interface Color : IColor
    {
    }

    [ComImport, Guid("5B072B9E-E710-4D7A-9281-762E6DE2915E"), CoClass(typeof(ColorsClass))]
    public interface Colors : IColors
    {
    }

    /// <summary>
    /// Command and Commands are unrelated types here, with separate bases ICommand and ICommands
    /// and separate classes.
    /// </summary>
    [ComImport, Guid("FCCF1AEB-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(CommandClass))]
    public interface Command : ICommand
    {
    }

    [ComImport, Guid("FCCF1AE8-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(CommandsClass))]
    public interface Commands : ICommands
    {
    }

    [ComImport, Guid("D0BC0E73-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(CommentClass))]
    public interface Comment : IComment
    {
    }

    [ComImport, Guid("8E2532D0-34DF-422E-9BD8-A0184EACA497"), CoClass(typeof(CommentInputDialogClass))]
    public interface CommentInputDialog : ICommentInputDialog
    {
    }

    /// <summary>
    /// DataTypes and the DataType interface in PlainInterfaces.cs share no inheritance, so one
    /// cannot stand in for the other.
    /// </summary>
    [ComImport, Guid("22407E79-608A-4D52-9B1D-465A486C81C4"), CoClass(typeof(DataTypesClass))]
    public interface DataTypes : IDataTypes
    {
    }

    [ComImport, Guid("0E2865D2-E3BD-4C9A-8DC7-DDA345DF253E"), CoClass(typeof(DefaultDimensionColorsClass))]
    public interface DefaultDimensionColors : IDefaultDimensionColors
    {
    }

    [ComImport, Guid("AF323DB7-AB0A-11D2-9158-00C04F796327"), CoClass(typeof(DimFormatClass))]
    public interface DimFormat : IDimFormat
    {
    }

    [ComImport, Guid("AF323DBA-AB0A-11D2-9158-00C04F796327"), CoClass(typeof(DimInfoClass))]
    public interface DimInfo : IDimInfo
    {
    }

    /// <summary>
    /// DimensionCmd, DimFormat and DimInfo each have their own base and class, and none inherits
    /// from another here.
    /// </summary>
    [ComImport, Guid("EB3ECBD4-0B76-11D2-94F0-0060084043B5"), CoClass(typeof(DimensionCmdClass))]
    public interface DimensionCmd : IDimensionCmd
    {
    }

    /// <summary>
    /// The name carries "Dmis" but the base is IDialog, so the members are those IDialog declares.
    /// </summary>
    [ComImport, Guid("440AA797-C1F1-11D2-915D-00C04F796327"), CoClass(typeof(DmisDialogClass))]
    public interface DmisDialog : IDialog
    {
    }

    [ComImport, Guid("DBFA4CA4-C490-11D3-91B5-00C04F796327"), CoClass(typeof(DmisMatrixClass))]
    public interface DmisMatrix : IDmisMatrix
    {
    }

    [ComImport, Guid("72555400-EC03-11D1-94C4-0060084043B5"), CoClass(typeof(EditWindowClass))]
    public interface EditWindow : IEditWindow
    {
    }

    [ComImport, Guid("E0E27082-61E8-4442-BB8F-DACAC26C9F04"), CoClass(typeof(ExecutedCommandsClass))]
    public interface ExecutedCommands : IExecutedCommands
    {
    }

    [ComImport, Guid("73655400-EC03-11D1-94C4-0060084043B5"), CoClass(typeof(ExecutionWindowClass))]
    public interface ExecutionWindow : IExecutionWindow
    {
    }

    [ComImport, Guid("EB3ECBD7-0B76-11D2-94F0-0060084043B5"), CoClass(typeof(FeatCmdClass))]
    public interface FeatCmd : IFeatCmd
    {
    }

    [ComImport, Guid("EB3ECBE0-0B76-11D2-94F0-0060084043B5"), CoClass(typeof(FlowControlCmdClass))]
    public interface FlowControlCmd : IFlowControlCmd
    {
    }

    [ComImport, Guid("80328CB9-F862-45DE-B655-C0654B349D10"), CoClass(typeof(HOBPointInfoClass))]
    public interface HOBPointInfo : IHOBPointInfo
    {
    }

    [ComImport, Guid("C838CEFB-9F7A-40CC-96FB-328778919190"), CoClass(typeof(HOBPointInfoListClass))]
    public interface HOBPointInfoList : IHOBPointInfoList
    {
    }

    /// <summary>
    /// This Guid matches ActiveTip's except for its final character. Each attribute has to be
    /// copied whole, not edited from the other.
    /// </summary>
    [ComImport, Guid("D0BC0E7C-AA4C-11D2-9158-00C04F796326"), CoClass(typeof(LIVWindowClass))]
    public interface LIVWindow : ILIVWindow
    {
    }

    [ComImport, Guid("FD022274-F973-4EFE-B501-820DE68643BB"), CoClass(typeof(LabelControlsClass))]
    public interface LabelControls : ILabelControls
    {
    }

    [ComImport, Guid("FC615129-17F1-4118-879C-B6DC39182860"), CoClass(typeof(LabelTemplateClass))]
    public interface LabelTemplate : ILabelTemplate
    {
    }

    [ComImport, Guid("C788B6D9-F58D-404F-9903-E0D75F641474"), CoClass(typeof(LabelTemplatesClass))]
    public interface LabelTemplates : ILabelTemplates
    {
    }

    [ComImport, Guid("D0BC0E7F-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(LoadProbeClass))]
    public interface LoadProbe : ILoadProbe
    {
    }

    [ComImport, Guid("72555404-EC03-11D1-94C4-0060084043B5"), CoClass(typeof(MachineClass))]
    public interface Machine : IMachine
    {
    }

    [ComImport, Guid("72555407-EC03-11D1-94C4-0060084043B5"), CoClass(typeof(MachinesClass))]
    public interface Machines : IMachines
    {
    }

    [ComImport, Guid("9404E08A-A486-4FEA-8352-63CBC438F33C"), CoClass(typeof(MarkedSetInfoListClass))]
    public interface MarkedSetInfoList : IMarkedSetInfoList
    {
    }

    /// <summary>
    /// The short name MasterSlaveDlg inherits IMasterSlaveDialog, and calls go through that
    /// interface's members.
    /// </summary>
    [ComImport, Guid("112BE1A4-C99B-11D5-ACCD-004005A2DBB9"), CoClass(typeof(MasterSlaveDlgClass))]
    public interface MasterSlaveDlg : IMasterSlaveDialog
    {
    }

    [ComImport, Guid("2318C82E-1868-49B0-BE68-4370FBD70E41"), CoClass(typeof(MiniroutineInfoListClass))]
    public interface MiniroutineInfoList : IMiniroutineInfoList
    {
    }

    [ComImport, Guid("4B626FDC-46CE-45D3-BB5F-4D4284685EEF"), CoClass(typeof(MiniroutineTimeInfoListClass))]
    public interface MiniroutineTimeInfoList : IMiniroutineTimeInfoList
    {
    }

    [ComImport, Guid("F8513E17-EAC0-11D1-94C3-0060084043B5"), CoClass(typeof(OldBasicClass))]
    public interface OldBasic : IOldBasic
    {
    }

    [ComImport, Guid("BA8B88DE-8F0B-4BC7-8A68-2DA9FCA79C40"), CoClass(typeof(OptimizePathClass))]
    public interface OptimizePath : IOptimizePath
    {
    }

    [ComImport, Guid("CF83D545-575C-41F5-A663-DB7EFD5C942C"), CoClass(typeof(PCDMessageBoxClass))]
    public interface PCDMessageBox : IPCDMessageBox
    {
    }

    [ComImport, Guid("B3996797-3DB3-461A-971D-33D817AED50F"), CoClass(typeof(PagesClass))]
    public interface Pages : IPages
    {
    }

    [ComImport, Guid("0699769F-B3D6-11D1-AF79-004005421EEC"), CoClass(typeof(PartProgramClass))]
    public interface PartProgram : IPartProgram
    {
    }

    [ComImport, Guid("F8513E14-EAC0-11D1-94C3-0060084043B5"), CoClass(typeof(PartProgramsClass))]
    public interface PartPrograms : IPartPrograms
    {
    }

    /// <summary>
    /// PictureData takes its members from IPicture, and PointData below takes its members from
    /// IPoint. The interface names differ from the class-bound names.
    /// </summary>
    [ComImport, Guid("3158BF53-0353-4EED-8E56-649780CFD1EA"), CoClass(typeof(PictureDataClass))]
    public interface PictureData : IPicture
    {
    }

    [ComImport, Guid("DBFA4CA7-C490-11D3-91B5-00C04F796327"), CoClass(typeof(PointDataClass))]
    public interface PointData : IPoint
    {
    }

    [ComImport, Guid("C9F7879D-06B4-48FD-95C5-84684655F5CB"), CoClass(typeof(ProbeToolBoxPageClass))]
    public interface ProbeToolBoxPage : IProbeToolBoxPage
    {
    }

    [ComImport, Guid("6C4ED348-9DCE-460D-A735-420110714F30"), CoClass(typeof(ProbeToolBoxPagesClass))]
    public interface ProbeToolBoxPages : IProbeToolBoxPages
    {
    }

    [ComImport, Guid("FCCF1AC1-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(ProbesClass))]
    public interface Probes : IProbes
    {
    }

    [ComImport, Guid("CD2D3E11-0915-4860-916D-8095446DBBE2"), CoClass(typeof(PropertySheetDialogClass))]
    public interface PropertySheetDialog : IPropertySheetDialog
    {
    }

    [ComImport, Guid("DBEFFD8F-8633-11D3-8B56-00C04F796352"), CoClass(typeof(QualificationSettingsClass))]
    public interface QualificationSettings : IQualificationSettings
    {
    }

    /// <summary>
    /// QuickStart, QuickStartAddedCommands, QuickStartStep, QuickStartSteps and QuickStartTask each
    /// have their own Guid and base. No one of them derives from another here.
    /// </summary>
    [ComImport, Guid("D2D09820-9054-11DB-B76B-0002A5D5C51B"), CoClass(typeof(QuickStartClass))]
    public interface QuickStart : IQuickStart
    {
    }

    [ComImport, Guid("49DA44C0-C066-11DB-AEB0-0002A5D5C51B"), CoClass(typeof(QuickStartAddedCommandsClass))]
    public interface QuickStartAddedCommands : IQuickStartAddedCommands
    {
    }

    [ComImport, Guid("229F5360-9072-11DB-9350-0002A5D5C51B"), CoClass(typeof(QuickStartStepClass))]
    public interface QuickStartStep : IQuickStartStep
    {
    }

    [ComImport, Guid("D763AEA0-9071-11DB-B575-0002A5D5C51B"), CoClass(typeof(QuickStartStepsClass))]
    public interface QuickStartSteps : IQuickStartSteps
    {
    }

    [ComImport, Guid("9D974AC0-906B-11DB-BB4D-0002A5D5C51B"), CoClass(typeof(QuickStartTaskClass))]
    public interface QuickStartTask : IQuickStartTask
    {
    }

    [ComImport, Guid("D60EE92F-89A6-40EB-B790-345AA4477A16"), CoClass(typeof(ReadoutWindowClass))]
    public interface ReadoutWindow : IReadoutWindow
    {
    }

    /// <summary>
    /// RegistrySetting and RegistrySettings are bound to RegistrySettingClass and
    /// RegistrySettingsClass. Swapping the typeof targets would make `new` create the other class.
    /// </summary>
    [ComImport, Guid("E3A6908D-CB68-42EF-987C-A05B099EDD53"), CoClass(typeof(RegistrySettingClass))]
    public interface RegistrySetting : IRegistrySetting
    {
    }

    [ComImport, Guid("70031A72-A5AC-488D-B5A2-5488D06B6E9D"), CoClass(typeof(RegistrySettingsClass))]
    public interface RegistrySettings : IRegistrySettings
    {
    }

    /// <summary>
    /// The Report types from here down to ReportWindow are all separate interfaces, each inheriting
    /// only its own I-prefixed base.
    /// </summary>
    [ComImport, Guid("33CE09F2-FFB4-4CBD-A906-0DFDD661CB3D"), CoClass(typeof(ReportControlClass))]
    public interface ReportControl : IReportControl
    {
    }

    [ComImport, Guid("87870BF7-ED5B-450B-A0EC-A848872134FA"), CoClass(typeof(ReportControlsClass))]
    public interface ReportControls : IReportControls
    {
    }

    [ComImport, Guid("709B1A9A-0E64-4255-A9AD-FC6F50508567"), CoClass(typeof(ReportDataClass))]
    public interface ReportData : IReportData
    {
    }

    [ComImport, Guid("49B8EF53-B14E-4A41-A88A-733C51964712"), CoClass(typeof(ReportTemplateClass))]
    public interface ReportTemplate : IReportTemplate
    {
    }

    [ComImport, Guid("CEED993E-7A5F-49C5-862D-85D30DDB1EE1"), CoClass(typeof(ReportTemplatesClass))]
    public interface ReportTemplates : IReportTemplates
    {
    }

    [ComImport, Guid("9BA4E2E1-668C-4C94-A523-501F7515474A"), CoClass(typeof(ReportWindowClass))]
    public interface ReportWindow : IReportWindow
    {
    }

    [ComImport, Guid("33D34472-461E-488E-B33C-F76470E4BCB3"), CoClass(typeof(RoutineExecutionTimeManagerClass))]
    public interface RoutineExecutionTimeManager : IRoutineExecutionTimeManager
    {
    }

    /// <summary>
    /// The name is all capitals while its base is IStatistics in mixed case. C# names are
    /// case-sensitive, so Statistics would not resolve to this type.
    /// </summary>
    [ComImport, Guid("D0BC0E76-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(STATISTICSClass))]
    public interface STATISTICS : IStatistics
    {
    }

    /// <summary>
    /// Scan has the same Guid and base as BasicScan, but `new Scan()` creates a ScanClass rather
    /// than a BasicScanClass.
    /// </summary>
    [ComImport, Guid("6DD103A4-28C4-11D2-910D-00C04F796327"), CoClass(typeof(ScanClass))]
    public interface Scan : IBasicScan
    {
    }

    [ComImport, Guid("B72DB878-07CD-4D6A-BF88-5E2DA954C2D9"), CoClass(typeof(SectionsClass))]
    public interface Sections : ISections
    {
    }

    [ComImport, Guid("B399BB60-5B6E-4302-A36F-9DBBEC842290"), CoClass(typeof(SimulatorClass))]
    public interface Simulator : ISimulator
    {
    }

    [ComImport, Guid("AC0A42F6-617F-404A-B5FD-8612A9DBB92F"), CoClass(typeof(StrategiesClass))]
    public interface Strategies : IStrategies
    {
    }

    [ComImport, Guid("49D98C10-EE7F-422D-8A08-39B62106ED68"), CoClass(typeof(StringArrayClass))]
    public interface StringArray : IStringArray
    {
    }

    /// <summary>
    /// TRACEFIELD is all capitals and inherits ITraceField. The bound class is TRACEFIELDClass.
    /// </summary>
    [ComImport, Guid("D0BC0E79-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(TRACEFIELDClass))]
    public interface TRACEFIELD : ITraceField
    {
    }

    [ComImport, Guid("2B25D782-AE2B-4EA0-BF00-E187C407A953"), CoClass(typeof(TargetsClass))]
    public interface Targets : ITargets
    {
    }

    [ComImport, Guid("D0BC0E6D-AA4C-11D2-9158-00C04F796327"), CoClass(typeof(TempCompClass))]
    public interface TempComp : ITempComp
    {
    }

    [ComImport, Guid("FCCF1ACA-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(TipClass))]
    public interface Tip : ITip
    {
    }

    [ComImport, Guid("FCCF1AC7-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(TipsClass))]
    public interface Tips : ITips
    {
    }

    [ComImport, Guid("5B1FB875-BF48-494D-A526-3183D7EA7CF4"), CoClass(typeof(ToleranceCommandClass))]
    public interface ToleranceCommand : IToleranceCommand
    {
    }

    [ComImport, Guid("5C4DEB86-82ED-460B-9861-990503BF692D"), CoClass(typeof(ToolkitInternalCommandsClass))]
    public interface ToolkitInternalCommands : IToolkitInternalCommands
    {
    }

    /// <summary>
    /// Tools inherits ITools and is unrelated to the lowercase member-less interface tool in
    /// PlainInterfaces.cs.
    /// </summary>
    [ComImport, Guid("FCCF1ADF-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(ToolsClass))]
    public interface Tools : ITools
    {
    }

    [ComImport, Guid("E25251FE-27E8-4D8B-8852-98C9538A6061"), CoClass(typeof(VariableClass))]
    public interface Variable : IVariable
    {
    }

    /// <summary>
    /// VariableArray inherits IArray, not an interface named after itself, so its members are
    /// IArray's.
    /// </summary>
    [ComImport, Guid("F7AA5E3C-0B88-4A1C-ADB7-382AFE884894"), CoClass(typeof(VariableArrayClass))]
    public interface VariableArray : IArray
    {
    }

    /// <summary>
    /// The name is lowercase, bound to probeClass with base IProbe. It is distinct from Probes, and
    /// because C# is case-sensitive, Probe does not name it.
    /// </summary>
    [ComImport, Guid("FCCF1AC4-FA24-11D1-94DC-0060084043B5"), CoClass(typeof(probeClass))]
    public interface probe : IProbe
    {
    }
}
