// 替身（stand-in）：查看器用 Process.Start 启动的外部程序（更新下载的安装程序、远程技术支持的 TeamViewer.exe），此处不可得。
// 它只在自己旁边写下 “<自己的路径>.started”（启动时间与参数），然后退出。
using System;
using System.IO;
using System.Reflection;

namespace ZENTANOR.Stubs.StartRecorder
{
    static class Program
    {
        static void Main(string[] args)
        {
            File.WriteAllText(Assembly.GetEntryAssembly().Location + ".started", DateTime.Now.ToString("o") + " " + string.Join(" ", args));
        }
    }
}
