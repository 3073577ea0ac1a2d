/*
 * Exposes a creatable COM class whose extern methods have no managed body. Each call goes through
 * COM interop to the object named by the Guid, using the method's DispId.
 */
namespace PCDLRN {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// PCDMessageBoxClass
    /// </summary>
    [Guid("3A0373FF-EADA-4668-9892-AAC291414B39")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class PCDMessageBoxClass : IPCDMessageBox, PCDMessageBox {
        /// <summary>
        /// Reports whether the box offers the given button type, so a caller can check it before
        /// calling PressButton.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HasButton(ENUM_BUTTON_TYPE ButtonType);
        
        /// <summary>
        /// The outcome comes back as an ENUM_PRESS_BUTTON_RESULTS value rather than the bool that
        /// HasButton returns.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS PressButton(ENUM_BUTTON_TYPE ButtonType);
        
        /// <summary>
        /// Takes no button argument, unlike PressButton, yet returns the same result enum.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern ENUM_PRESS_BUTTON_RESULTS PressShutDownButton();
        
        /// <summary>
        /// The mode is marshalled as its enum's underlying integer value.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool BringToZPosition(BringToZPositionMode zPositionMode);
    }
}
