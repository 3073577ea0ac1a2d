/*
 * Declares dispatch-only COM interfaces through which managed code drives a host application's
 * probe toolbox pages, probe list, quick-start wizard, readout window, registry settings and
 * report controls. Each interface is bound by its Guid to an existing COM type. Every member
 * carries a DispId, so calls are routed through IDispatch by that number, and the order of members
 * in the source does not matter. The types chain together: for example, BeginTask yields a task,
 * the task's NextStep and PrevStep yield steps, and its Finish yields the added-commands
 * collection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace PCDLRN
{
    /// <summary>
    /// Pages can be reached three ways: by page type through Item, by position among visible pages
    /// through VisibleItemAtIndex, or by walking with First and then Next.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000), Guid("6C4ED348-9DCE-460D-A735-420110714F30")]
    public interface IProbeToolBoxPages
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage Item(Probe_Tool_Page PageType);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage VisibleItemAtIndex(int index);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage First();
        /// <summary>
        /// Next takes the page returned by the previous First or Next call as its argument. The
        /// caller therefore holds the current position and passes it back in, instead of using a
        /// separate enumerator object.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProbeToolBoxPage Next([In, MarshalAs(UnmanagedType.Interface)] ProbeToolBoxPage Identifier);
    }

    /// <summary>
    /// DefaultMember names _Item, which sits at DispId 0, the dispatch default-value slot.
    /// Late-bound callers that index the object directly reach _Item, while Item at DispId 6 takes
    /// the same argument.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000), Guid("FCCF1AC1-FA24-11D1-94DC-0060084043B5")]
    [DefaultMember("_Item")]
    public interface IProbes
    {
        /// <summary>
        /// The file name is marshalled as a BSTR, and the bool result is the only outcome the
        /// signature exposes.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Add([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// NameorNum is marshalled as a VARIANT, so a string or an integer fits the one parameter.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        probe Item([In, MarshalAs(UnmanagedType.Struct)] object NameorNum);
        /// <summary>
        /// SaveChanges, CancelChanges and SaveChangesAndCloseDialog take no arguments and return
        /// nothing, so the signature gives a caller nothing to check afterwards.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveChanges();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CancelChanges();
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SaveChangesAndCloseDialog();
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        probe _Item([In, MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }

    /// <summary>
    /// The single member takes a mode enum and reports its outcome only as a bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000), Guid("CD2D3E11-0915-4860-916D-8095446DBBE2")]
    public interface IPropertySheetDialog
    {
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool BringToZPosition(BringToZPositionMode zPositionMode);
    }

    /// <summary>
    /// The tool crosses the boundary as a COM interface pointer in both directions: GetTool returns
    /// one wrapped for managed use, and SetTool takes one and returns a bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DBEFFD8F-8633-11D3-8B56-00C04F796352"), TypeLibType((short)0x1000)]
    public interface IQualificationSettings
    {
        [DispId(0x16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        tool GetTool();
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetTool([In, MarshalAs(UnmanagedType.Interface)] tool tool);
    }

    /// <summary>
    /// BeginTask is the entry to the wizard chain, and the task it returns exposes NextStep,
    /// PrevStep and Finish.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D2D09820-9054-11DB-B76B-0002A5D5C51B"), TypeLibType((short)0x1000)]
    public interface IQuickStart
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartTask BeginTask(int TaskNum);
        /// <summary>
        /// RemoveHit is declared on the quick-start object itself rather than on a task or step,
        /// and it reports its outcome only as a bool.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RemoveHit();
    }

    /// <summary>
    /// Item and _Item share the int index signature. DefaultMember together with DispId 0 makes
    /// _Item the member reached by default indexing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Item"), Guid("49DA44C0-C066-11DB-AEB0-0002A5D5C51B"), TypeLibType((short)0x1000)]
    public interface IQuickStartAddedCommands
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Item(int Num);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command _Item(int Num);
    }

    /// <summary>
    /// The same Item and _Item pairing is used here, with the DispId 0 _Item as the default member
    /// for indexing steps by int.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D763AEA0-9071-11DB-B575-0002A5D5C51B"), DefaultMember("_Item"), TypeLibType((short)0x1000)]
    public interface IQuickStartSteps
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartStep Item(int Num);
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartStep _Item(int Num);
    }

    /// <summary>
    /// NextStep and PrevStep each return a step object, so a caller moves through the task by
    /// replacing its current step with the one returned. Finish returns the added-commands
    /// collection instead of a step.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9D974AC0-906B-11DB-BB4D-0002A5D5C51B"), TypeLibType((short)0x1000)]
    public interface IQuickStartTask
    {
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartStep NextStep();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartStep PrevStep();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuickStartAddedCommands Finish();
    }

    /// <summary>
    /// Every accessor here is keyed by an int Num, except GetSelectionPrompt, which takes no
    /// arguments. Text members return or take BSTRs, and the control-state members use bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("229F5360-9072-11DB-9350-0002A5D5C51B"), TypeLibType((short)0x1000)]
    public interface IQuickStartStep
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrompt(int Num);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEditText(int Num);
        /// <summary>
        /// SetEditText takes the same Num index as GetEditText and GetPrompt, with the new text
        /// marshalled as a BSTR.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetEditText(int Num, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetControlText(int Num);
        /// <summary>
        /// MethodImpl and DispId appear in the other order here. Attribute order has no effect, so
        /// dispatch number 10 is what binds the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        bool GetControlState(int Num);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SetControlState(int Num, bool Value);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSelectionPrompt();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Visible"), TypeLibType((short)0x1000), Guid("D60EE92F-89A6-40EB-B790-345AA4477A16")]
    public interface IReadoutWindow
    {
        /// <summary>
        /// The angles come back as doubles, one call per arm, with the arm chosen by ArmNumber.
        /// DispIds 0x25 and 0x26 are 37 and 38 in decimal.
        /// </summary>
        [DispId(0x25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetAAngle(int ArmNumber);
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        double GetBAngle(int ArmNumber);
    }

    /// <summary>
    /// DeleteKey and IsWriteable act on the setting object itself and take no arguments. The bool
    /// from IsWriteable is the only signal of write access this interface offers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("E3A6908D-CB68-42EF-987C-A05B099EDD53"), TypeLibType((short)0x1000)]
    public interface IRegistrySetting
    {
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeleteKey();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsWriteable();
    }

    /// <summary>
    /// Settings are reached through Item with a VARIANT identifier, or walked by calling First and
    /// then passing each returned setting back into Next.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("70031A72-A5AC-488D-B5A2-5488D06B6E9D"), TypeLibType((short)0x1000)]
    public interface IRegistrySettings
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrySetting Item([In, MarshalAs(UnmanagedType.Struct)] object Identifier);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrySetting First();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RegistrySetting Next([In, MarshalAs(UnmanagedType.Interface)] RegistrySetting Identifier);
        /// <summary>
        /// RemoveAll takes no arguments and returns nothing, so its outcome can only be observed
        /// through First or Item afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        void RemoveAll();
    }

    /// <summary>
    /// Both flip methods take and return plain ints, so the vertical flag in FlipCROView is passed
    /// as an integer, not a bool.
    /// </summary>
    [Guid("33CE09F2-FFB4-4CBD-A906-0DFDD661CB3D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000), ComImport]
    public interface IReportControl
    {
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FlipCROView(int _isVertical);
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int FlipCROViewByAxis(int _axisToUse);
    }

    /// <summary>
    /// The collection exposes each operation twice: Item and Add return a late-bound IDispatch
    /// object, while ItemControl and AddControl return the typed ReportControl. _Item at DispId 0
    /// mirrors Item for default indexing.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short)0x1000), Guid("87870BF7-ED5B-450B-A0EC-A848872134FA"), DefaultMember("_Item")]
    public interface IReportControls
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Item([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// The four ints are positional. A box from left 10, top 20 to right 110, bottom 70 is
        /// passed as 10, 20, 110, 70 in that order, and AddControl takes the same arguments.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// Remove takes the same VARIANT key as Item and ItemControl, so a string or an integer can
        /// identify the control, and it returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        int Remove([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportControl ItemControl([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// AddControl matches Add argument for argument. It differs only in returning the typed
        /// ReportControl, which gives direct access to the flip methods without late binding.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ReportControl AddControl(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// RefreshControls takes nothing and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        void RefreshControls();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Item([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }
}
