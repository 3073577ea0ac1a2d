/*
 * Wraps a COM object for a flow-control command. It exposes the command's arguments by position, a
 * list of skip numbers, and the two sides of an assignment. Each argument has a name, a
 * description and an expression, and each of these has its own get and set call by Position, while
 * skip numbers are read and removed by index. The runtime forwards every call to the COM object,
 * which holds all of this state. The Is... methods return a bool for a candidate string without
 * storing anything.
 */
namespace PCDLRN
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike ExecutionWindowClass, this wrapper names no default member; its GUID alone selects
    /// the COM class that new creates.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EB3ECBE2-0B76-11D2-94F0-0060084043B5")]
    public class FlowControlCmdClass : IFlowControlCmd, FlowControlCmd
    {
        /// <summary>
        /// AddArgument supplies expression, name and description in one call. The per-field setters
        /// below each change a single field at a Position.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern bool AddArgument(int Position, [MarshalAs(UnmanagedType.BStr)] string Argument, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string DESCRIPTION);
        
        /// <summary>
        /// AddSkipNum takes a number, but GetSkipNum and RemoveSkipNum take an index, so a caller
        /// has to keep track of positions apart from the numbers stored at them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        public virtual extern bool AddSkipNum(int Number);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetArgumentName(int Position);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern bool SetArgumentName(int Position, [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetArgumentDescription(int Position);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
        public virtual extern bool SetArgumentDescription(int Position, [MarshalAs(UnmanagedType.BStr)] string DESCRIPTION);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetArgumentExpression(int Position);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        public virtual extern bool SetArgumentExpression(int Position, [MarshalAs(UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// Returns only a bool, so no member of this wrapper gives the reason an expression is
        /// rejected.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        public virtual extern bool IsExpressionValid([MarshalAs(UnmanagedType.BStr)] string Expression);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
        public virtual extern bool RemoveArgument(int Position);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
        public virtual extern int GetSkipNum(int index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        public virtual extern bool RemoveSkipNum(int index);

        /// <summary>
        /// These two setters return void, so unlike SetArgumentExpression they give no flag back.
        /// IsValidLeftHandValue returns a bool for a candidate left side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        public virtual extern void SetRightSideOfAssignment([MarshalAs(UnmanagedType.BStr)] string Expression);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern void SetLeftSideOfAssignment([MarshalAs(UnmanagedType.BStr)] string Expression);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
        public virtual extern bool IsValidLeftHandValue([MarshalAs(UnmanagedType.BStr)] string Expression);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)]
        public virtual extern bool IsValidSubroutineArgumentName([MarshalAs(UnmanagedType.BStr)] string Expression);
        
        /// <summary>
        /// Both getters take no arguments and return their side as a BSTR marshalled to a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLeftSideOfExpression();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRightSideOfExpression();
    }
}
