using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using ZENTANOR.ScanTool;

namespace ZENTANOR.PSeeScan
{
    static class Program
    {
        /// <summary>
        /// 扫图软件入口：经 PseeObjectManager（授权检查）建主窗口，打开命令行给出的文件并显示
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (EventWaitHandle.TryOpenExisting(AppSignal.Name, out EventWaitHandle running))
            {
                // 已有实例在运行：文件交给它（写入临时文件并置位信号）后退出
                File.WriteAllLines(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PSeeScan", "OpenFiles.tmp"), args);
                running.Set();
                return 0;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PseeObjectManager manager;
            try
            {
                manager = new PseeObjectManager(ApplicationType.All);
            }
            catch (ApplicationException ex)
            {
                Console.Error.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, "PSeeScan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            using (manager)
            {
                foreach (string file in args)
                {
                    manager.OpenFile(file);
                }
                manager.ShowDialog();
            }
            return 0;
        }
    }
}
