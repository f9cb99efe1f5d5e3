/*
 * Starts the Windows Forms app on an STA thread and runs a MainForm, built with null, until that
 * form closes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZENTANOR.PDFSplit
{
	internal static class Program
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(null));
		}
	}
}
