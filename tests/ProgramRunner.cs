using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 像用户那样启动编好的程序：mono 程序.exe 参数
    /// </summary>
    static class ProgramRunner
    {
        public static string Dir(string name)
        {
            string d = Path.Combine(Path.GetTempPath(), "zentanor-tests", name + "-" + Path.GetRandomFileName());
            Directory.CreateDirectory(d);
            return d;
        }

        public static int Run(string exe, string args, string registryPath = null, string font = null)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            if (registryPath != null) psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registryPath;
            if (font != null) psi.EnvironmentVariables["PDFCPU_FONT"] = font;
            using (var p = Process.Start(psi))
            {
                p.StandardOutput.ReadToEnd();
                p.StandardError.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [DllImport("libX11.so.6")] internal static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] internal static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] internal static extern int XCloseDisplay(IntPtr display);
        [DllImport("libXtst.so.6")] internal static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool press, IntPtr delay);
        [DllImport("libXtst.so.6")] internal static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, IntPtr delay);

        /// <summary>
        /// 像用户那样启动程序，在它自己的 X 显示上（别的窗口不抢键盘）；mono 的 trace 记下 traceMethods 的调用；
        /// 程序弹出消息框时把鼠标移到屏幕中间的消息框上按回车。返回退出码（30 秒内没退出为 -1）
        /// </summary>
        public static int RunAnsweringMessageBox(string exe, string args, string traceMethods, out string log)
        {
            string display = ":" + (150 + Process.GetCurrentProcess().Id % 100);
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            psi.EnvironmentVariables["MONO_ENV_OPTIONS"] = "--trace=" + traceMethods;
            psi.EnvironmentVariables["DISPLAY"] = display;
            var trace = new StringBuilder();
            var x = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 800x600x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            try
            {
                Thread.Sleep(1500);
                using (var p = Process.Start(psi))
                {
                    p.OutputDataReceived += (s, e) => { lock (trace) trace.AppendLine(e.Data); };
                    p.ErrorDataReceived += (s, e) => { lock (trace) trace.AppendLine(e.Data); };
                    p.BeginOutputReadLine();
                    p.BeginErrorReadLine();
                    var clock = Stopwatch.StartNew();
                    while (!p.HasExited && clock.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Thread.Sleep(500);
                        bool shown;
                        lock (trace) shown = trace.ToString().Contains("ENTER: System.Windows.Forms.MessageBox:Show");
                        if (shown) PressEnter(display);
                    }
                    bool exited = p.WaitForExit(5000);
                    if (!exited) p.Kill();
                    p.WaitForExit();
                    lock (trace) log = trace.ToString();
                    return exited ? p.ExitCode : -1;
                }
            }
            finally
            {
                x.Kill();
            }
        }

        static void PressEnter(string display)
        {
            IntPtr d = XOpenDisplay(display);
            XTestFakeMotionEvent(d, 0, 400, 300, IntPtr.Zero);
            byte key = XKeysymToKeycode(d, (IntPtr)0xff0d);
            XTestFakeKeyEvent(d, key, true, IntPtr.Zero);
            XTestFakeKeyEvent(d, key, false, IntPtr.Zero);
            XFlush(d);
            XCloseDisplay(d);
        }
    }
}
