/*
 * Declares a wrapper class for a COM object that controls the running of a program. Each member is
 * an extern stub whose body the runtime supplies, and it forwards the call to the COM object that
 * the class GUID identifies. The wrapper keeps no state of its own, so any required order of calls
 * is kept by the COM object, if at all, and not here.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with the GUID lets new ExecutionWindowClass() create the COM object
    /// through that class ID. ClassInterface None means no class interface is generated, so clients
    /// reach the members through the two interfaces listed.
    /// </summary>
    [ComImport]
    [Guid("73655402-EC03-11d1-94C4-0060084043B5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("_Visible")]

    public class ExecutionWindowClass : IExecutionWindow, ExecutionWindow
    {

        //---CoClass: ExecutionWindowClass
        //---Parent: IExecutionWindow
        //---Local:  ExecutionWindow

        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void CancelExecution();
        
        /// <summary>
        /// Each DispId must equal the dispatch number the COM object uses for that member; changing
        /// one sends late-bound calls to a different member. PreserveSig keeps each signature
        /// exactly as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void EraseHit();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void Continue();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void stop();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void Skip();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void Jump();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void StepNext();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        public virtual extern void StepInto();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern void NewRow();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        public virtual extern void ScanDone();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        public virtual extern void Watch();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void ScaleProbe();
        
        /// <summary>
        /// This is the only member here that returns a value, and the bool comes back from the COM
        /// object as is. The mode crosses the boundary as its enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        public virtual extern bool BringToZPosition(BringToZPositionMode zPositionMode);
    }
}
