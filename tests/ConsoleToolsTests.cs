using System.Diagnostics;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace ZENTANOR.Tests
{
    public class ConsoleToolsTests
    {
        static string ShellKey(string reg, string parent) =>
            Path.Combine(reg, "ClassesRoot", parent, "shell", "示例pdf浏览器打开");

        [Fact]
        public void MenuAddThenRemove_WritesBothEntriesAndRemovesThem()
        {
            string reg = ProgramRunner.Dir("reg");
            Assert.Equal(0, ProgramRunner.Run("ZENTANOR.DesktopMenuAdd.PSeeScan.exe", "", reg));
            foreach (string parent in new[] { "*", "directory" })
            {
                string command = System.Xml.Linq.XElement.Load(Path.Combine(ShellKey(reg, parent), "command", "values.xml")).Element("value").Value;
                Assert.StartsWith("\"", command);
                Assert.EndsWith("ZENTANOR.PSeeScan.exe\" \"%1\"", command);
                Assert.Contains("logo.ico", File.ReadAllText(Path.Combine(ShellKey(reg, parent), "values.xml")));
                Assert.True(File.Exists(System.Xml.Linq.XElement.Load(Path.Combine(ShellKey(reg, parent), "values.xml")).Element("value").Value));
            }

            Assert.Equal(0, ProgramRunner.Run("ZENTANOR.DesktopMenuRemove.PSeeScan.exe", "", reg));
            Assert.False(Directory.Exists(ShellKey(reg, "*")));
            Assert.False(Directory.Exists(ShellKey(reg, "directory")));
            // 再删一次：菜单已不在，也不抛异常
            Assert.Equal(0, ProgramRunner.Run("ZENTANOR.DesktopMenuRemove.PSeeScan.exe", "", reg));
        }

        static string MakePdf(string dir, string name, Rectangle size, params string[] pages)
        {
            string path = Path.Combine(dir, name);
            var doc = new Document(size);
            PdfWriter.GetInstance(doc, new FileStream(path, FileMode.Create));
            doc.Open();
            foreach (string text in pages)
            {
                doc.NewPage();
                doc.Add(new Paragraph(text));
            }
            doc.Close();
            return path;
        }

        static string PdfText(string path)
        {
            var psi = new ProcessStartInfo("pdftotext", "\"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void PdfcpuMerge_JoinsAllPagesInOrder_AndNeedsTwoInputs()
        {
            string dir = ProgramRunner.Dir("merge");
            string a = MakePdf(dir, "a.pdf", PageSize.A4, "alpha one", "alpha two");
            string b = MakePdf(dir, "b.pdf", new Rectangle(842, 595), "beta one");
            string c = MakePdf(dir, "c.pdf", PageSize.A4.Rotate(), "gamma one");
            string output = Path.Combine(dir, "out.pdf");

            Assert.Equal(0, ProgramRunner.Run("pdfcpu.exe", $"merge \"{output}\" \"{a}\" \"{b}\" \"{c}\""));
            var merged = new PdfReader(output);
            Assert.Equal(4, merged.NumberOfPages);
            // 每页保持自己的大小和旋转：横向页 842 宽，旋转页 595 宽转 90°
            Assert.Equal(new[] { 595f, 842, 595, 90 }, new[] { merged.GetPageSize(1).Width, merged.GetPageSize(3).Width, merged.GetPageSize(4).Width, merged.GetPageRotation(4) });
            string text = PdfText(output);
            Assert.True(text.IndexOf("alpha two") < text.IndexOf("beta one") && text.IndexOf("alpha one") < text.IndexOf("alpha two") && text.IndexOf("beta one") < text.IndexOf("gamma one"));

            // 只有一个输入：什么也不做
            string single = Path.Combine(dir, "single.pdf");
            Assert.Equal(0, ProgramRunner.Run("pdfcpu.exe", $"merge \"{single}\" \"{a}\""));
            Assert.False(File.Exists(single));
        }

        [Fact]
        public void PdfcpuWatermark_StampsTextOnEveryPage_WithTheConfiguredFont()
        {
            string dir = ProgramRunner.Dir("watermark");
            string input = MakePdf(dir, "in.pdf", PageSize.A4, "page one", "page two");
            string output = Path.Combine(dir, "out.pdf");
            const string font = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

            Assert.Equal(0, ProgramRunner.Run("pdfcpu.exe", $"watermark add -mode text CONFIDENTIAL \"sc:0.5,rot:0,op:0.3,c:#FF0000\" \"{input}\" \"{output}\"", font: font));
            string[] pages = PdfText(output).Split('\f');
            Assert.Contains("CONFIDENTIAL", pages[0]);
            Assert.Contains("CONFIDENTIAL", pages[1]);

            // 参数不足：程序失败，不写输出
            Assert.NotEqual(0, ProgramRunner.Run("pdfcpu.exe", "watermark add -mode text", font: font));
        }
    }
}
