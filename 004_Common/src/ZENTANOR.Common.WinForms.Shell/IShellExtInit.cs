/*
 * COM import for Shell extension setup; Initialize takes a folder id list pointer, a data object
 * pointer and a ProgID key value, and returns a raw HRESULT.
 */
namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000214e8-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellExtInit
    {
        [PreserveSig]
        int Initialize(System.IntPtr pidlFolder, System.IntPtr lpdobj, uint hKeyProgID);
    }
}
