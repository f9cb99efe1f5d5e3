using System.Diagnostics;
using System.IO;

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
    }
}
