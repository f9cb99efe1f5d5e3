using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using ZENTANOR.Common.AutoCAD;
using ZENTANOR.Common.WinForms.RUtility;
using Xunit;

namespace ZENTANOR.Tests
{
    public class LibraryRevitCadTests
    {
        // 清单的读入、增删项等方法是 internal 的：经反射调用
        static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        static RevitAddInManifest LoadManifest(string path)
        {
            var manifest = (RevitAddInManifest)typeof(RevitAddInManifest)
                .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string) }, null)
                .Invoke(new object[] { path });
            Call(manifest, "Load");
            return manifest;
        }

        [Fact]
        public void RevitAddInManifest_LoadListAddRemoveSave_WrongRootRefused()
        {
            string dir = ProgramRunner.Dir("addin");
            string oldFile = Path.Combine(dir, "old.addin");
            // 旧格式：根为 Root，命令用 ClientId
            File.WriteAllText(oldFile,
                "<Root><!-- old -->" +
                "<AddIn Type=\"Application\"><Name>App1</Name><Assembly> App1.dll... </Assembly><AddInId>7a52a24e-2029-4a1b-8364-0c9558e4af15</AddInId><FullClassName>A.App</FullClassName><VendorId>ZTNR</VendorId></AddIn>" +
                "<AddIn Type=\"Command\"><Assembly>Cmd.dll</Assembly><ClientId>not-a-guid</ClientId><FullClassName>A.Cmd</FullClassName><Text>Hello</Text>" +
                "<VisibilityMode>NotVisibleInFamily</VisibilityMode><VisibilityMode>NotVisibleInProject</VisibilityMode><LanguageType>Klingon</LanguageType></AddIn></Root>");
            RevitAddInManifest manifest = LoadManifest(oldFile);
            Assert.Equal("App1", manifest.AddInApplications[0].Name);
            Assert.Equal("App1.dll", manifest.AddInApplications[0].Assembly);
            Assert.Equal(new Guid("7A52A24E-2029-4A1B-8364-0C9558E4AF15"), manifest.AddInApplications[0].AddInId);
            RevitAddInCommand command = manifest.AddInCommands[0];
            Assert.Equal(Guid.Empty, command.AddInId);
            Assert.Equal(VisibilityMode.NotVisibleInFamily | VisibilityMode.NotVisibleInProject, command.VisibilityMode);
            Assert.Equal("Klingon", command.LanguageTypeString);

            var db = new RevitAddInDBApplication { Name = "Db", Assembly = "Db.dll", FullClassName = "A.Db", AddInId = Guid.NewGuid() };
            Call(manifest, "AddRevitAddInItem", db);
            Assert.True((bool)Call(manifest, "Contains", db));
            Assert.Equal(3, ((IList)Call(manifest, "GetAllAddInItems")).Count);
            Call(manifest, "RemoveRevitAddInItem", manifest.AddInApplications[0]);

            // 保存总是新格式：根 RevitAddIns，ClientId 写成 AddInId，原样保留无效的 id 和语言文本
            string newFile = Path.Combine(dir, "new.addin");
            manifest.SaveAs(newFile);
            string xml = File.ReadAllText(newFile);
            Assert.Contains("<RevitAddIns>", xml);
            Assert.Contains("<AddInId>not-a-guid</AddInId>", xml);
            RevitAddInManifest reloaded = LoadManifest(newFile);
            Assert.Empty(reloaded.AddInApplications);
            Assert.Equal(db.AddInId, reloaded.AddInDBApplications[0].AddInId);
            Assert.Equal(command.VisibilityMode, reloaded.AddInCommands[0].VisibilityMode);
            Assert.Equal("Klingon", reloaded.AddInCommands[0].LanguageTypeString);
            Assert.Equal("new.addin", reloaded.Name);

            // 错误输入：根不对、AddIn 类型不对、扩展名不对；空清单不写文件
            File.WriteAllText(oldFile, "<Foo><AddIn Type=\"Application\"/></Foo>");
            Assert.Contains("'Foo' is an Invalid Root Element Type", Assert.Throws<ArgumentException>(() => LoadManifest(oldFile)).Message);
            File.WriteAllText(oldFile, "<RevitAddIns><AddIn Type=\"Macro\"/></RevitAddIns>");
            Assert.Contains("'Macro' is an Invalid Attribute Value", Assert.Throws<ArgumentException>(() => LoadManifest(oldFile)).Message);
            Assert.Throws<ArgumentException>(() => reloaded.SaveAs(Path.Combine(dir, "x.txt")));
            new RevitAddInManifest().SaveAs(Path.Combine(dir, "empty.addin"));
            Assert.False(File.Exists(Path.Combine(dir, "empty.addin")));
        }

        // DWG 文件头：0x0D 处为预览区位置；预览区 +0x10 长度，+0x1E 第二项类型(2=bmp)及开始位置；bmp 为无文件头的 8 位 DIB
        static byte[] MakeDwg(byte imageType)
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("AC1015"));
            int pos = 0x20, begin = 0x60, len = 40 + 1024 + 8;
            ms.Position = 0x0D;
            w.Write(pos);
            ms.Position = pos + 0x10;
            w.Write(len);
            w.Write((byte)2);
            w.Write((byte)1); w.Write(0); w.Write(0);
            w.Write(imageType); w.Write(begin); w.Write(len);
            ms.Position = begin;
            w.Write(40); w.Write(4); w.Write(2); w.Write((short)1); w.Write((short)8);
            w.Write(0); w.Write(8); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
            for (int i = 0; i < 256; i++)
            {
                w.Write(i == 1 ? 0x00FF0000 : i == 2 ? 0x000000FF : 0x00FFFFFF);
            }
            w.Write(new byte[] { 2, 0, 0, 0, 1, 0, 0, 1 }); // 自下而上：下行 蓝白白白，上行 红白白红
            return ms.ToArray();
        }

        [Fact]
        public void DwgHelper_ReadsPreviewFromHeader()
        {
            string dir = ProgramRunner.Dir("dwg");
            string dwg = Path.Combine(dir, "p.dwg");
            File.WriteAllBytes(dwg, MakeDwg(2));
            using (var image = (Bitmap)DwgHelper.GetDwgImage(dwg))
            {
                Assert.Equal(new Size(4, 2), image.Size);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(3, 0).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(0, 1).ToArgb());
                Assert.Equal(Color.White.ToArgb(), image.GetPixel(1, 1).ToArgb());
            }
            string saved = DwgHelper.GetDwgImageFile(dwg, dir);
            using (var image = (Bitmap)Image.FromFile(saved))
            {
                Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(0, 1).ToArgb());
            }

            // 错误输入：没有 bmp/wmf 预览、文件过短、文件不存在
            File.WriteAllBytes(dwg, MakeDwg(1));
            Assert.Null(DwgHelper.GetDwgImage(dwg));
            Assert.Equal(string.Empty, DwgHelper.GetDwgImageFile(dwg, dir));
            File.WriteAllBytes(dwg, Encoding.ASCII.GetBytes("AC10"));
            Assert.Contains("读取绘图文件失败", Assert.Throws<EndOfStreamException>(() => DwgHelper.GetDwgImage(dwg)).Message);
            Assert.Equal(string.Empty, DwgHelper.GetDwgImageFile(Path.Combine(dir, "none.dwg"), dir));
        }
    }
}
