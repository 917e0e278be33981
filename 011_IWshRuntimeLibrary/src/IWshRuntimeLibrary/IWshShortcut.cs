/*
 * Declares a Component Object Model (COM) shortcut object's dispatch interface for managed code.
 * It exposes a read-only full name, a read/write target path and a Save call, each bound to a
 * fixed dispatch ID. Strings cross the boundary as BSTRs. TypeIdentifier lets this local
 * declaration stand for the COM type named by the Guid, so the GUID and the DispIds must match
 * that type exactly.
 */
namespace IWshRuntimeLibrary
{
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("FullName")]
    [System.Runtime.InteropServices.Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [System.Runtime.InteropServices.TypeIdentifier]
    public interface IWshShortcut
    {

        /// <summary>
        /// DispId 0 is the COM default member, which is why the type-level DefaultMember attribute
        /// names FullName.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string FullName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1005)]
        string TargetPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1005)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1005)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        [System.Runtime.InteropServices.DispId(2001)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();
    }
}
