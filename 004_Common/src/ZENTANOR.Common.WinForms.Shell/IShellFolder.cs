/*
 * COM import of the Shell folder interface, declared in native vtable order with every method
 * PreserveSig, so failures come back as HRESULT ints rather than exceptions. Items are raw item id
 * list pointers, and by COM rules the caller frees any id list and releases any interface pointer
 * returned through an out parameter.
 */
namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000214E6-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellFolder
    {
        /// <summary>
        /// ppidl receives a new id list for the parsed display name.
        /// </summary>
        [PreserveSig]
        int ParseDisplayName(System.IntPtr hwnd, System.IntPtr pbc, [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName, ref uint pchEaten, out System.IntPtr ppidl, ref ShellAPI.SFGAO pdwAttributes);
        /// <summary>
        /// enumIDList receives a raw interface pointer that must be turned into an IEnumIDList
        /// before use.
        /// </summary>
        [PreserveSig]
        int EnumObjects(System.IntPtr hwnd, ShellAPI.SHCONTF grfFlags, out System.IntPtr enumIDList);
        [PreserveSig]
        int BindToObject(System.IntPtr pidl, System.IntPtr pbc, ref Guid riid, out System.IntPtr ppv);
        [PreserveSig]
        int BindToStorage(System.IntPtr pidl, System.IntPtr pbc, ref Guid riid, out System.IntPtr ppv);
        [PreserveSig]
        int CompareIDs(System.IntPtr lParam, System.IntPtr pidl1, System.IntPtr pidl2);
        [PreserveSig]
        int CreateViewObject(System.IntPtr hwndOwner, ref Guid riid, out System.IntPtr ppv);
        /// <summary>
        /// apidl holds cidl item ids marshaled as a native array; rgfInOut carries the attributes
        /// asked for and comes back with the result.
        /// </summary>
        [PreserveSig]
        int GetAttributesOf(uint cidl, [MarshalAs(UnmanagedType.LPArray)] System.IntPtr[] apidl, ref ShellAPI.SFGAO rgfInOut);
        [PreserveSig]
        int GetUIObjectOf(System.IntPtr hwndOwner, uint cidl, [MarshalAs(UnmanagedType.LPArray)] System.IntPtr[] apidl, ref Guid riid, System.IntPtr rgfReserved, out System.IntPtr ppv);
        /// <summary>
        /// lpName points to a caller-provided STRRET buffer that the Shell fills.
        /// </summary>
        [PreserveSig]
        int GetDisplayNameOf(System.IntPtr pidl, ShellAPI.SHGNO uFlags, System.IntPtr lpName);
        [PreserveSig]
        int SetNameOf(System.IntPtr hwnd, System.IntPtr pidl, [MarshalAs(UnmanagedType.LPWStr)] string pszName, ShellAPI.SHGNO uFlags, out System.IntPtr ppidlOut);
    }
}
