using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;
using ZENTANOR.Common;
using ZENTANOR.Common.PSee;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.FormDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器的服务功能：检查更新、使用信息上报、远程技术支持、产品手册、授权管理（索要发票）。
    /// 服务器是本机的 stubs/UpdateServer（空闲回环端口，环境变量 PSEESCAN_SERVER 指向它），外部程序是 stubs/StartRecorder 的副本。
    /// </summary>
    public class ViewerServicesTests
    {
        /// <summary>本机更新/上报服务器：数据目录里有 updates.json 和要下载的“安装程序”（StartRecorder 的副本）</summary>
        sealed class Server : IDisposable
        {
            public readonly string Dir = ProgramRunner.Dir("update-server");
            public readonly string Url;
            readonly Process process;

            public Server()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port;
                Versions("1.12.0", "15.0");
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StartRecorder.exe"), Path.Combine(Dir, "Setup.exe"));
                process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UpdateServer.exe") + "\" " + port + " \"" + Dir + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                var line = process.StandardOutput.ReadLineAsync();
                Assert.True(line.Wait(15000) && line.Result.StartsWith("listening"), "update server did not start");
                Environment.SetEnvironmentVariable("PSEESCAN_SERVER", Url);
                PSeeComVariable.MessageServerUrl = Url;
            }

            /// <summary>服务器上 PSeeScan（31）与远程支持工具（29）的最新版本</summary>
            public void Versions(string scan, string support)
            {
                File.WriteAllText(Path.Combine(Dir, "updates.json"),
                    "{\"31\":{\"version\":\"" + scan + "\",\"releaseDate\":\"2026-12-01\",\"changeLog\":\"修正A#&#新增B\",\"file\":\"Setup.exe\"}," +
                    "\"29\":{\"version\":\"" + support + "\",\"releaseDate\":\"2026-11-01\",\"changeLog\":\"远程支持\",\"file\":\"Setup.exe\"}}");
            }

            public string Usage => File.Exists(Path.Combine(Dir, "usage.log")) ? File.ReadAllText(Path.Combine(Dir, "usage.log")) : "";

            public void Dispose()
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }
                process.WaitForExit(5000);
                process.Dispose();
                Environment.SetEnvironmentVariable("PSEESCAN_SERVER", "http://127.0.0.1:9");
                PSeeComVariable.MessageServerUrl = "http://127.0.0.1:9";
            }
        }

        static bool WaitFor(Func<bool> done, int ms = 5000)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        static PDFViewer OpenViewer()
        {
            var viewer = new PDFViewer(false, null);
            viewer.Show();
            ViewerDriver.Pump(1000);
            return viewer;
        }

        static void Click(PDFViewer viewer, string item) => ((DevExpress.XtraBars.BarItem)FormDriver.Field(viewer, item)).PerformClick();

        static FormDownload DownloadForm() => Application.OpenForms.OfType<FormDownload>().LastOrDefault(f => f.Visible);

        static void Shot(string name)
        {
            ViewerDriver.Pump(400);
            ViewerDriver.Screenshot("services-" + name);
        }

        [Fact]
        public void CheckForUpdates_NewerDownloadsAndStartsInstaller_SameSaysUpToDate_DownReportsFailure()
        {
            using (var server = new Server())
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = OpenViewer();
                try
                {
                    server.Versions(PSeeComVariable.PSeeScanVersion, "15.0");
                    Click(viewer, "barBtnCheckVersion");
                    Assert.Equal("当前已是最新版本。", dialogs.Messages.Last());

                    Environment.SetEnvironmentVariable("PSEESCAN_SERVER", "http://127.0.0.1:9");
                    Click(viewer, "barBtnCheckVersion");
                    Assert.StartsWith("检查更新失败：0", dialogs.Messages.Last());
                    Environment.SetEnvironmentVariable("PSEESCAN_SERVER", server.Url);

                    server.Versions("1.12.0", "15.0");
                    Click(viewer, "barBtnCheckVersion");
                    FormDownload form = DownloadForm();
                    Assert.NotNull(form);
                    Assert.Equal("发现新版本 1.12.0（当前版本 1.11.9）", Field<LabelControl>(form, "lbTitle").Text);
                    Assert.Equal("发布日期：2026-12-01", Field<LabelControl>(form, "lbReleaseDateTitle").Text);
                    Assert.Equal(new[] { "1. 修正A", "2. 新增B" }, Field<ListBoxControl>(form, "lbDownContent").Items.Cast<object>().Select(x => x.ToString()));

                    SimpleButton update = Field<SimpleButton>(form, "btnUpdate");
                    update.PerformClick();
                    Assert.Equal("立即安装", update.Text);
                    string setup = Path.Combine(PSeeComVariable.ApplicationDataPath, "Update", "PSeeScanSetup_1.12.0.exe");
                    Assert.Equal(File.ReadAllBytes(Path.Combine(server.Dir, "Setup.exe")), File.ReadAllBytes(setup));
                    Shot("update-downloaded");

                    File.Delete(setup + ".started");
                    update.PerformClick();// 启动安装程序并退出应用程序
                    Assert.True(WaitFor(() => File.Exists(setup + ".started"), 15000), "installer was not started");
                    Assert.True(WaitFor(() => Application.OpenForms.Count == 0), "application did not exit");
                }
                finally
                {
                    viewer.Dispose();
                }
            }
        }

        [Fact]
        public void OpenFile_PostsUsageMessage()
        {
            string dir = ProgramRunner.Dir("usage");
            string[] files = { ViewerDriver.MakePdf(dir, "a.pdf"), ViewerDriver.MakePdf(dir, "b.pdf") };
            using (var server = new Server())
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = OpenViewer();
                try
                {
                    // Mono 没有 WMI：第一次上报时 MachineInfo.GetOs 抛出 NotImplementedException，任务结束，什么也没发出
                    PSeeComVariable.PC_OperationSystem = null;
                    dialogs.OpenFile = files[0];
                    Click(viewer, "barBtnFileOpen");
                    Assert.Equal(files[0], viewer.MyViewer.DocView.DocFileName());
                    Assert.False(WaitFor(() => server.Usage.Length > 0, 2000));

                    // 操作系统已读到时（Windows 上第一次上报后即如此），上报发到本机服务器
                    PSeeComVariable.PC_OperationSystem = "Linux";
                    dialogs.OpenFile = files[1];
                    Click(viewer, "barBtnFileOpen");
                    Assert.True(WaitFor(() => server.Usage.Contains("memo=打开文件")), "usage message not received");
                    Assert.Contains("ProductId=31&version=1.11.9&OpearateSystem=Linux&memo=打开文件", server.Usage);
                }
                finally
                {
                    PSeeComVariable.PC_OperationSystem = null;
                    viewer.Dispose();
                }
            }
        }

        [Fact]
        public void RemoteSupport_StartsRegisteredTeamViewer_ElseOffersDownload()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", ProgramRunner.Dir("registry"));
            }
            string install = Path.Combine(ProgramRunner.Dir("teamviewer"), "TeamViewer");
            // 代码把目录与 "\TeamViewer.exe" 直接相连：Linux 上 File.Exists 把它当作一个文件名，Mono 的 Process.Start 却把 \ 当作目录分隔，
            // 所以这里两处都放上替身
            string exe = install + "\\TeamViewer.exe";
            using (var server = new Server())
            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = OpenViewer();
                try
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TeamViewer"))
                    {
                        key.SetValue("InstallationDirectory", install);
                    }
                    Click(viewer, "barBtnGoSupport");// 已登记但程序不在：转到下载
                    FormDownload form = DownloadForm();
                    Assert.NotNull(form);
                    Assert.Equal("发现新版本 15.0（当前版本 1.11.9）", Field<LabelControl>(form, "lbTitle").Text);
                    Shot("support-download");
                    form.Close();

                    Directory.CreateDirectory(install);
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StartRecorder.exe"), exe);
                    File.Copy(exe, Path.Combine(install, "TeamViewer.exe"));
                    Click(viewer, "barBtnGoSupport");
                    Assert.True(WaitFor(() => File.Exists(exe + ".started"), 15000), "TeamViewer was not started: " + string.Join(" | ", dialogs.Messages));
                    Assert.Null(DownloadForm());
                }
                finally
                {
                    Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\TeamViewer", false);
                    viewer.Dispose();
                }
            }
        }

        [Fact]
        public void ProductManual_IsInInstallFolder_AndGoesToTheShell()
        {
            string manual = Path.Combine(AppBaseInfo.AppInstallPath, "产品使用手册.pdf");
            Assert.True(File.Exists(manual));
            PDFViewer viewer = OpenViewer();
            try
            {
                // Mono 的 Process.Start 没有文件关联：手册在时“拒绝访问”（5，不是可执行文件），不在时“找不到文件”（2）
                var opened = Assert.Throws<Win32Exception>(() => Click(viewer, "barBtnProductGuidenceManual"));
                Assert.Equal(5, opened.NativeErrorCode);
                File.Move(manual, manual + ".away");
                try
                {
                    Assert.Equal(2, Assert.Throws<Win32Exception>(() => Click(viewer, "barBtnProductGuidenceManual")).NativeErrorCode);
                }
                finally
                {
                    File.Move(manual + ".away", manual);
                }
                // 手册本身是查看器能打开的 PDF
                viewer.MyViewer.DocView.LocateAndOpen(manual);
                Assert.Equal(manual, viewer.MyViewer.DocView.DocFileName());
                Shot("manual");
            }
            finally
            {
                viewer.Dispose();
            }
        }

        [Fact]
        public void Authorization_InvoiceForm_ChecksFields_ThenReachesLicencePlugin_WhichRefuses()
        {
            PDFViewer viewer = OpenViewer();
            FormEmail form = null;
            string[] errors = null;
            Exception refused = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                form = Application.OpenForms.OfType<FormEmail>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                TextEdit email = Field<TextEdit>(form, "txtEmail"), tax = Field<TextEdit>(form, "TbxTaxNumber"), unit = Field<TextEdit>(form, "TbxUnit");
                SimpleButton generate = Field<SimpleButton>(form, "butGenerate");
                tax.Text = "12345";
                unit.Text = "某某设计院";
                generate.PerformClick();// 空邮箱、识别号长度不对：不往下走
                errors = new[] { email.ErrorText, tax.ErrorText };
                email.Text = "buyer@example.com";
                tax.Text = "91110000123456789X";
                Shot("invoice");
                refused = Record.Exception(() => generate.PerformClick());
                form.Close();
            };
            try
            {
                timer.Start();
                Click(viewer, "barBtnAuthorizationMangement");
                Assert.NotNull(form);
                Assert.Equal(new[] { "请输入购买账号", "输入识别号长度不正确" }, errors);
                // 请求走到 PSeeComFunction.RequestInvoice → FaultFunc.LoadFun("RequestInvoice")：授权插件从未载入
                Assert.Equal("DLL not load.", refused?.Message);
                Assert.True(Field<SimpleButton>(form, "butGenerate").Enabled);
            }
            finally
            {
                timer.Dispose();
                viewer.Dispose();
            }
        }
    }
}
