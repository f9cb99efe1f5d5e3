/*
 * COM import of the Shell item id enumerator, declared in native vtable order with PreserveSig so
 * failures return as HRESULT ints. Next hands back an item id pointer through rgelt and the number
 * fetched through pceltFetched.
 */
namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000214F2-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumIDList
    {
        [PreserveSig]
        int Next(int celt, out System.IntPtr rgelt, out int pceltFetched);
        [PreserveSig]
        int Skip(int celt);
        [PreserveSig]
        int Reset();
        /// <summary>
        /// Clone returns a separate enumerator through the out parameter.
        /// </summary>
        [PreserveSig]
        int Clone(out ZENTANOR.Common.WinForms.Shell.IEnumIDList ppenum);
    }
}
