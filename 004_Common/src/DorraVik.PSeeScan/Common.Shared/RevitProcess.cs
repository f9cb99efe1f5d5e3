/*
 * Returns a window handle for the current process: its main window when that window exists and has
 * a title, and otherwise the thread's active window.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    public class RevitProcess
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IntPtr GetMainWindowHandle()
        {

            try
            {
                // 获 得Revit所在的窗口句柄
                IntPtr window = System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle;
                // A zero handle, an untitled window or any exception all fall back to
                // GetActiveWindow.
                if (window != IntPtr.Zero && !string.IsNullOrEmpty(Win32APIMethod.GetWindowText(window)))
                {
                    return window;
                }
                return Win32APIMethod.GetActiveWindow();
            }
            catch
            {
                return Win32APIMethod.GetActiveWindow();
            }
        }
    }
}
