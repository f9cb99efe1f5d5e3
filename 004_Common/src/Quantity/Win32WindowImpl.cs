/*
 * Wraps a raw window handle as an IWin32Window so it can be passed as the owner of WinForms
 * dialogs. The parameterless constructor captures the current process's main window once, at
 * construction time. The other constructor takes any handle as given.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace ZENTANOR.Common
{
    /// <summary>
    /// 实现IWin32Window接口，
    /// 可以用来设置对话框的父级窗体，相当于C++中的Attach
    /// </summary>
    public class Win32WindowImpl : IWin32Window
    {
        IntPtr m_handle;

        public Win32WindowImpl()
        {
            // The handle is read only once, here. Later changes to the process's main window are
            // not reflected by this instance.
            this.m_handle = CurrentMainWindow;
        }

        public Win32WindowImpl(IntPtr handle)
        {
            m_handle = handle;
        }

        #region IWin32Window Members

        public IntPtr Handle
        {
            get { return m_handle; }
        }

        #endregion

        public static IntPtr CurrentMainWindow
        {
            get
            {
                // Falls back to IntPtr.Zero when no process object is returned. MainWindowHandle
                // itself is IntPtr.Zero when the process has no main window.
                var proc = Process.GetCurrentProcess();
                if (proc != null)
                {
                    return proc.MainWindowHandle;
                }
                else
                {
                    return IntPtr.Zero;
                }
            }
        }
    }
}
