using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ZENTANOR.Common.Shared
{
	/// <summary>
	/// user32窗口函数
	/// </summary>
	public class Win32APIMethod
	{
		[DllImport("user32.dll")]
		public static extern IntPtr GetActiveWindow();

		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetWindowTextW")]
		private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

		[DllImport("user32.dll", CharSet = CharSet.Unicode, EntryPoint = "GetWindowTextLengthW")]
		private static extern int GetWindowTextLength(IntPtr hWnd);

		/// <summary>
		/// 获得窗口标题
		/// </summary>
		public static string GetWindowText(IntPtr hWnd)
		{
			StringBuilder text = new StringBuilder(GetWindowTextLength(hWnd) + 1);
			GetWindowText(hWnd, text, text.Capacity);
			return text.ToString();
		}
	}
}
