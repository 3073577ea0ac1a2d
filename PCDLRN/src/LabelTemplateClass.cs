/*
 * Wraps one COM label template so .NET code can save it, save it under a new file name, or close
 * it. Each call goes straight to the COM object, and nothing is kept on the .NET side.
 */
namespace PCDLRN
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("D7954947-6BB2-4576-B613-FB08D0F24668"), DefaultMember("_Name"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class LabelTemplateClass : ILabelTemplate, LabelTemplate
    {
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Save();
        /// <summary>
        /// SaveAs passes FileName as a BSTR. Save and SaveAs both return a bool that callers can
        /// check, while Close returns nothing.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Close();
    }
}
