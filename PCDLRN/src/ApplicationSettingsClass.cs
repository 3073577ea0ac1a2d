/*
 * Creatable COM class whose only .NET member, SetWarning, forwards its call to the COM object
 * registered under the class GUID.
 */
namespace PCDLRN {
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AB73A4FD-D9E9-4D0A-8967-3444D6EA55EE")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ApplicationSettingsClass : IApplicationSettings, ApplicationSettings {
        
        /// <summary>
        /// Three of the four arguments are uint and only set is signed, so a negative int bound for
        /// one of the others needs an unchecked cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetWarning(uint nIDPrompt, int set, uint nType, uint defaultVal);
    }
}
