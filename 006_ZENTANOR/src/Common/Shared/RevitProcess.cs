/*
 * Returns a window handle for the current process: the process main window when it is non-zero and
 * has title text, otherwise Win32APIMethod.GetActiveWindow, which is also used if anything throws.
 */
using System;
using System.Diagnostics;


namespace ZENTANOR.Common.Shared
{
	/// <summary>
	/// RevitProcess 的摘要说明。
	/// </summary>
	public class RevitProcess
	{
		/// <summary>
		/// 获得窗口句柄
		/// </summary>
		/// <returns></returns>
		public static IntPtr GetMainWindowHandle()
		{
			try
			{
			    IntPtr ret = Process.GetCurrentProcess().MainWindowHandle;
				if( ret == IntPtr.Zero || string.IsNullOrEmpty( Win32APIMethod.GetWindowText( ret ) ) )
				{
					return Win32APIMethod.GetActiveWindow();
				}
				else
				{
					return ret;
				}
			}
			catch
			{
				return Win32APIMethod.GetActiveWindow();
			}
		}
	}
}
