/*
 * Checks the license before any UI is created, and on failure shows a message box and returns from
 * Main without opening the window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace ZENTANOR.PDFSplit
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main(string[] args)
        {
            if (!LicenseManage.ZjdLicense.Instance.VerifyLicense())
            {
                MessageBox.Show(@"Program failed to execute!");
                return;
            }
            // SetCompatibleTextRenderingDefault must run before the first window is created, so
            // both settings come before Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(null));
        }
    }
}
