/*
 * Wraps a COM machine object and its event source so .NET code can run machine commands and
 * subscribe to machine events. GetArray supplies VariableArray objects, the type
 * ExecuteCustomCommand takes for its integer and double inputs and outputs, so those arrays are
 * obtained before a custom command runs. The other calls take no arguments and act directly on the
 * machine object.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces marks IMachineEvents as the outgoing event interface. Implementing
    /// IMachineEvents_Event lets .NET handlers attach to those COM events.
    /// </summary>
    [ComImport, Guid("72555406-EC03-11D1-94C4-0060084043B5"), ComSourceInterfaces("PCDLRN.IMachineEvents\x0\0"), DefaultMember("_Name"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MachineClass : IMachine, Machine, IMachineEvents_Event
    {
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern VariableArray GetArray();

        /// <summary>
        /// Both output arrays are created by the caller and passed in, not returned. The bool
        /// result is the COM object's answer for CommandNumber.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ExecuteCustomCommand(int CommandNumber, [MarshalAs(UnmanagedType.Interface)] VariableArray InputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray InputDoubleArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputDoubleArray);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InsertMovePoint();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeletePoint();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void PressDone();
    }
}
