/*
 * COM import of the Shell context menu interface; the Guid must equal the Shell's interface id and
 * methods must stay in native vtable order. PreserveSig returns each raw HRESULT as an int instead
 * of throwing.
 */
namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000214e4-0000-0000-c000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IContextMenu
    {
        [PreserveSig]
        int QueryContextMenu(IntPtr hmenu, uint iMenu, uint idCmdFirst, uint idCmdLast, ShellAPI.CMF uFlags);
        [PreserveSig]
        int InvokeCommand(ref ShellAPI.CMINVOKECOMMANDINFOEX info);
    }
}
