#pragma warning disable CS1591

namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;


    /// <summary>
    /// The server invokes these methods and the receiver implements them. Because dispatch is by
    /// DispId, declaration order does not matter but each number must equal the server's. Ids 10 to
    /// 13 are absent, so no method here answers those dispatches.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4725089D-C54A-11D3-91B5-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IPartProgramEvents
    {
        /// <summary>
        /// The plain forms (DispIds 1 and 2) and the 2 forms (DispIds 8 and 9) carry the same
        /// Command. The 2 forms add an int Arm alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(1)]
        void OnObjectAboutToExecute([MarshalAs(UnmanagedType.Interface)] Command Command);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void OnObjectExecuted([MarshalAs(UnmanagedType.Interface)] Command Command);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(3)]
        void OnStartExecution();
        /// <summary>
        /// TerminationType arrives as a bare int, and no enum here limits its values, so handlers
        /// should accept any number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), PreserveSig]
        void OnEndExecution(int TerminationType);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnAddObject([MarshalAs(UnmanagedType.Interface)] Command Command);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6), PreserveSig]
        void OnExecuteDialogErrorMsg([MarshalAs(UnmanagedType.BStr)] string ErrorMsg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), PreserveSig]
        void OnExecuteDialogStatusMsg([MarshalAs(UnmanagedType.BStr)] string StatusMsg);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(8)]
        void OnObjectAboutToExecute2([MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(9)]
        void OnObjectExecuted2([MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14), PreserveSig]
        void OnGuess([Out][MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(15)]
        void OnStartCollisionDetect();
        /// <summary>
        /// Collision callbacks use consecutive DispIds 15 to 17, since 0x10 is 16 and 0x11 is 17.
        /// They are a start with no arguments, one carrying a Command, and an end carrying an int
        /// EndCondition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10), PreserveSig]
        void OnAddCollisionDetected([MarshalAs(UnmanagedType.Interface)] Command Command);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11), PreserveSig]
        void OnEndCollisionDetect(int EndCondition);
        [PreserveSig, DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void OnReportPrintStart();
        /// <summary>
        /// reportStatus is a bool, so over IDispatch it arrives as a VARIANT_BOOL that the
        /// marshaler turns into true or false.
        /// </summary>
        [PreserveSig, DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void OnReportPrintEnd(bool reportStatus);
    }

    /// <summary>
    /// Each delegate copies the parameter list and MarshalAs hints of the same-named method in
    /// IPartProgramEvents, giving fifteen delegates for fifteen methods. ComVisible(false) keeps
    /// them out of any exported type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnAddCollisionDetectedEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnAddObjectEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnEndCollisionDetectEventHandler(int EndCondition);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnEndExecutionEventHandler(int TerminationType);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnExecuteDialogErrorMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string ErrorMsg);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnExecuteDialogStatusMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string StatusMsg);
    /// <summary>
    /// The OnGuess delegate repeats the [Out] attribute on Command, so a handler bound to it
    /// matches the interface method exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnGuessEventHandler([Out][MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnObjectAboutToExecute2EventHandler([MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnObjectAboutToExecuteEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnObjectExecuted2EventHandler([MarshalAs(UnmanagedType.Interface)] Command Command, int Arm);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnObjectExecutedEventHandler([MarshalAs(UnmanagedType.Interface)] Command Command);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnReportPrintEndEventHandler(bool reportStatus);
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnReportPrintStartEventHandler();
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnStartCollisionDetectEventHandler();
    [ComVisible(false)]
    public delegate void IPartProgramEvents_OnStartExecutionEventHandler();

    /// <summary>
    /// _Item sits at DispId 0, the dispatch default value. Together with DefaultMember("_Item"),
    /// this means late-bound callers that use the collection's default member reach _Item.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("F8513E14-EAC0-11D1-94C3-0060084043B5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, DefaultMember("_Item")]
    public interface IPartPrograms
    {
        /// <summary>
        /// NameorNum is an object marshalled as a VARIANT (UnmanagedType.Struct), so the callee
        /// receives whatever variant type the managed value maps to. For example, a string becomes
        /// VT_BSTR and an int becomes VT_I4.
        /// </summary>
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void CloseAll();
        /// <summary>
        /// Remove returns a bool that callers need to check. The same NameorNum variant rules as
        /// Item apply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(7)]
        bool Remove([MarshalAs(UnmanagedType.Struct)] object NameorNum);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Open([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);
        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Add([MarshalAs(UnmanagedType.BStr)] string Name, UNITTYPE Units, [MarshalAs(UnmanagedType.BStr)] string Machine, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);
        [DispId(10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram OpenRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);
        [PreserveSig, DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram OpenInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanFileName);
        [PreserveSig, DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram CreateRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram CreateRoutineFromInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName);
        [PreserveSig, DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram CreateInspectionPlan([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName);
        [DispId(15), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram CreateInspectionPlanFromPlanXml([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string PlanXmlFile);
        /// <summary>
        /// OpenEx and OpenRoutineEx take OpenRoutineStatus by ref. The caller must assign a
        /// variable before the call and read back the status written into it, alongside the
        /// returned PartProgram.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram OpenEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, bool IncludeCAD, ref OpenRoutineStatus out_StatusCode);
        [PreserveSig, DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram OpenRoutineEx([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string CadFileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, ref OpenRoutineStatus out_StatusCode);
        [DispId(0x12), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MiniroutineInfoList GetMiniRoutineInfoList([MarshalAs(UnmanagedType.BStr)] string RoutineFullPath);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MarkedSetInfoList GetMarkedSetInfoList([MarshalAs(UnmanagedType.BStr)] string RoutineFullPath);
        /// <summary>
        /// MigrateRoutine returns an int and also fills the same ref status, so both results need
        /// reading. The two migration paths are separate positional strings.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        int MigrateRoutine([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string MachineName, [MarshalAs(UnmanagedType.BStr)] string MigratedWithReportPath, [MarshalAs(UnmanagedType.BStr)] string MigratedWithoutReportPath, ref OpenRoutineStatus out_StatusCode);
        /// <summary>
        /// Add2 is Add with an extra GDTTYPE placed between Units and Machine. Dispatch arguments
        /// are positional, so reordering them would shift every VARIANT the server receives.
        /// </summary>
        [DispId(0x15), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram Add2([MarshalAs(UnmanagedType.BStr)] string Name, UNITTYPE Units, GDTTYPE STANDARD, [MarshalAs(UnmanagedType.BStr)] string Machine, [MarshalAs(UnmanagedType.BStr)] string ProbeFile);
        /// <summary>
        /// _Item repeats Item's signature. Keeping it at DispId 0 is what the DefaultMember
        /// attribute on this interface depends on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PartProgram _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
    }
    [Guid("3158BF53-0353-4EED-8E56-649780CFD1EA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IPicture
    {
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int GetBitmapDataSize();
        /// <summary>
        /// buffer is a VARIANT passed by ref, so the callee can replace the object the caller
        /// passed in. Read the data from the variable after the call, not from the original object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(2)]
        void GetBitmapData([MarshalAs(UnmanagedType.Struct)] ref object buffer);
    }
    /// <summary>
    /// Two setters each send a triple of doubles in one dispatch, and six get-only properties read
    /// single components back. Within this interface, values can be written only through XYZ and
    /// IJK.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("DBFA4CA7-C490-11D3-91B5-00C04F796327")]
    public interface IPoint
    {
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void XYZ(double X, double Y, double Z);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(8)]
        void IJK(double I, double J, double K);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [DispId(9)]
        double X { get; }
        [DispId(10)]
        double Y { get; }
        [DispId(11)]
        double Z { get; }
        [DispId(12)]
        double I { get; }
        [DispId(13)]
        double J { get; }
        [DispId(14)]
        double K { get; }
    }
    /// <summary>
    /// IProbe DispIds run from 11 to 24, with 18, 19 and 21 skipped; 0x16 is 22, 0x17 is 23 and
    /// 0x18 is 24. A new member must take the id the server uses, not merely the next free one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("FCCF1AC4-FA24-11D1-94DC-0060084043B5")]
    public interface IProbe
    {
        [DispId(11), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void Qualify();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(12)]
        bool Dialog();
        /// <summary>
        /// ConnectionDescription and ComponentDescription take an int Item and return a BSTR that
        /// is converted to a managed string.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConnectionDescription(int Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ComponentDescription(int Item);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15), PreserveSig]
        void SelectAllTips();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void ClearAllTips();
        /// <summary>
        /// Qualify2 and QualifySelectedTips take a QualificationSettings interface pointer and
        /// return bool. Qualify takes and returns nothing, so only these two settings-based calls
        /// report an outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x11)]
        bool Qualify2([MarshalAs(UnmanagedType.Interface)] QualificationSettings Settings);
        [DispId(20), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void ResetMeasToTheoForTips();
        /// <summary>
        /// All six doubles are ref, so C# requires them to be assigned before the call, and they
        /// are read back afterwards. The order is minimum, maximum and increment for A, then the
        /// same three for B.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16), PreserveSig]
        void GetWristProbeInfo(ref double minAAngle, ref double maxAAngle, ref double IncrementA, ref double minBAngle, ref double maxBAngle, ref double IncrementB);
        /// <summary>
        /// Seven positional doubles are passed in order: a vector I, J, K, then a ball diameter,
        /// then an X, Y, Z offset. The result comes back as a BSTR converted to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindClosestTipForFixedHead(double vectorI, double vectorJ, double vectorK, double ballDiameter, double offsetX, double offsetY, double offsetZ);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x18)]
        bool QualifySelectedTips([MarshalAs(UnmanagedType.Interface)] QualificationSettings Settings);
    }
    /// <summary>
    /// Dispatch interface with a single member, at DispId 5.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, Guid("C9F7879D-06B4-48FD-95C5-84684655F5CB"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IProbeToolBoxPage
    {
        /// <summary>
        /// ID is an unsigned 32-bit value, so negative ids cannot be passed. Over IDispatch it
        /// travels as VT_UI4, next to Value as VT_R8.
        /// </summary>
        [PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetItemValue(uint ID, double Value);
    }
}
