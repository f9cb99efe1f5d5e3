using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;
using Xunit;

namespace ZENTANOR.Tests
{
    public class PdfSignTests
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        // 两页 A4 的 PDF
        static string MakePdf(string dir, string name)
        {
            string path = Path.Combine(dir, name);
            using (var fs = new FileStream(path, FileMode.Create))
            {
                var doc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4);
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                doc.Add(new iTextSharp.text.Paragraph("page 1"));
                doc.NewPage();
                doc.Add(new iTextSharp.text.Paragraph("page 2"));
                doc.Close();
            }
            return path;
        }

        static string Run(string exe, string args)
        {
            var psi = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        internal static string PdfSig(string path)
        {
            return Run("pdfsig", "\"" + path + "\"");
        }

        // PSeeCertificate / PSeeSignatureProvider / PSeeDocInfo 是 internal 的：经反射创建与调用
        static object New(string type, params object[] args)
        {
            try
            {
                return Activator.CreateInstance(typeof(PSeeComFunction).Assembly.GetType("ZENTANOR.Common.PSee." + type), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void Sign_DefaultAndUserCertificate_WithAndWithoutImage_Validates_WrongPasswordRefused()
        {
            string dir = ProgramRunner.Dir("sign");
            string pfx = Path.Combine(Bin, PSeeServerInfo.DefaultSignFileName);
            var png = new MemoryStream();
            using (var image = new Bitmap(120, 60))
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.DrawEllipse(new Pen(Color.Red, 4), 5, 5, 110, 50);
                }
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }

            // 程序的路径：默认证书（安装目录下），签名图像在第 2 页的指定位置
            string withImage = MakePdf(dir, "image.pdf");
            PSeeComFunction.Sign(withImage, 2, 100, 500, new MemoryStream(png.ToArray()));
            string report = PdfSig(withImage);
            Assert.Contains("Signature is Valid", report);
            Assert.Contains("ZENTANOR PSeeScan", report);
            var fields = new PdfReader(withImage).AcroFields;
            Assert.Single(fields.GetSignatureNames());
            float[] at = fields.GetFieldPositions(fields.GetSignatureNames()[0]);
            Assert.Equal(new float[] { 2, 100, 500, 190, 545 }, at);// 页码，左下、右上（120x60 像素 96dpi = 90x45 点）

            // 不带图像的签名（SignWithImage，图像路径为空）
            string src = MakePdf(dir, "plain.pdf"), plain = Path.Combine(dir, "plain-signed.pdf");
            object cert = New("PSeeCertificate", pfx, PSeeServerInfo.DefaultPassword);
            object provider = New("PSeeSignatureProvider", src, plain, cert, New("PSeeDocInfo"));
            provider.GetType().GetMethod("SignWithImage").Invoke(provider, new object[] { "审核", "", "plain.pdf", true, "" });
            Assert.Contains("Signature is Valid", PdfSig(plain));

            // 用户的证书：加密存放的证书文件 + 加密保存的密码（证书管理保存的形式）
            string userPfx = Path.Combine(dir, "user.pfx"), second = MakePdf(dir, "user.pdf");
            PSeeComFunction.CopyFileDecryptToEncrypt(pfx, userPfx);
            PSeeComFunction.Sign(second, 1, 50, 50, new MemoryStream(png.ToArray()), userPfx, StringOperate.Encrypt(PSeeServerInfo.DefaultPassword));
            Assert.Contains("Signature is Valid", PdfSig(second));

            // 密码错误：拒绝，文件不变
            string third = MakePdf(dir, "wrong.pdf");
            byte[] before = File.ReadAllBytes(third);
            Assert.ThrowsAny<IOException>(() => PSeeComFunction.Sign(third, 1, 50, 50, new MemoryStream(png.ToArray()), userPfx, StringOperate.Encrypt("wrong")));
            Assert.Equal(before, File.ReadAllBytes(third));

            // 没有设置证书：签名前拒绝，文件不被清空
            object noCert = New("PSeeSignatureProvider", third, third);
            var refused = Assert.Throws<TargetInvocationException>(() => noCert.GetType().GetMethod("SignAtPosition").Invoke(noCert, new object[] { "", "", "wrong.pdf", 1, 50f, 50f, Image.FromStream(new MemoryStream(png.ToArray())), -1 }));
            Assert.IsType<InvalidOperationException>(refused.InnerException);
            Assert.Equal(before, File.ReadAllBytes(third));
        }

        [Fact]
        public void SetPdfRotate_AllPagesOrOnePage_PageOutOfRangeLeavesFile()
        {
            string path = MakePdf(ProgramRunner.Dir("rotate"), "rotate.pdf");
            PSeeComFunction.SetPdfRotate(path, 90);
            var reader = new PdfReader(path);
            Assert.Equal(new[] { 90, 90 }, new[] { reader.GetPageRotation(1), reader.GetPageRotation(2) });
            PSeeComFunction.SetPdfRotate(path, 180, 2);
            reader = new PdfReader(path);
            Assert.Equal(new[] { 90, 180 }, new[] { reader.GetPageRotation(1), reader.GetPageRotation(2) });

            byte[] before = File.ReadAllBytes(path);
            Assert.ThrowsAny<Exception>(() => PSeeComFunction.SetPdfRotate(path, 270, 3));
            Assert.Equal(before, File.ReadAllBytes(path));
        }

        [Fact]
        public void FormCertManage_SavesCertificateForNextSigning_WrongPasswordRefused()
        {
            string dir = ProgramRunner.Dir("cert");
            PSeeComVariable.ApplicationDataPath = dir;
            typeof(SQLiteDataAccess).GetField("appSettingDbSavePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "PSeeSettingData.db"));
            // 用户自己的证书（openssl 生成，密码 secret）
            string key = Path.Combine(dir, "u.key"), crt = Path.Combine(dir, "u.crt"), pfx = Path.Combine(dir, "用户.pfx");
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=CertUser -keyout " + key + " -out " + crt);
            Run("openssl", "pkcs12 -export -inkey " + key + " -in " + crt + " -passout pass:secret -out " + pfx);

            using (var form = new ZENTANOR.ScanTool.FormCertManage())
            {
                form.Show();
                var boxes = form.Controls.OfType<TextBox>().ToArray();
                var save = form.Controls.OfType<Button>().First(b => b.Text == "保存");
                boxes[0].Text = pfx;
                boxes[1].Text = "wrong";
                save.PerformClick();
                Assert.Equal("证书或密码错误", form.Controls.OfType<Label>().Last().Text);
                Assert.Null(SQLiteDataAccess.GetCertManageData());
                boxes[1].Text = "secret";
                save.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            CertManageData cert = SQLiteDataAccess.GetCertManageData();
            Assert.Equal(Path.Combine(dir, "Cert", "用户.pfx"), cert.CertFullPath);
            Assert.NotEqual(File.ReadAllBytes(pfx), File.ReadAllBytes(cert.CertFullPath));// 加密保存

            // 下一次签名（同 CreateSignMode）用保存的证书与密码
            var png = new MemoryStream();
            new Bitmap(40, 20).Save(png, System.Drawing.Imaging.ImageFormat.Png);
            png.Position = 0;
            string pdf = MakePdf(dir, "next.pdf");
            PSeeComFunction.Sign(pdf, 1, 60, 60, png, cert.CertFullPath, cert.CertPassword, 0);
            string report = PdfSig(pdf);
            Assert.Contains("Signature is Valid", report);
            Assert.Contains("Common Name: CertUser", report);
        }
    }
}
