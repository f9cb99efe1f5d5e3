/*
 * Starts the Windows Forms application with visual styles on and opens the main form, passing the
 * first command-line argument as the PDF to load when it ends in .pdf, otherwise null.
 */
using System;
using System.Windows.Forms;

namespace ZENTANOR.PDFSplit
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string filePath = null;
            if (args.Length > 0 && args[0].ToLower().EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                filePath = args[0];
            }
            System.Diagnostics.Trace.WriteLine(filePath);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(filePath));
        }
    }
}
