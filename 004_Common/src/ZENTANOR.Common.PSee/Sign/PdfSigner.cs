using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// 默认签名证书（安装目录下）
    /// </summary>
    public static class PSeeServerInfo
    {
        public const string DefaultSignFileName = "PSeeSign.pfx";
        public const string DefaultPassword = "";
    }

    /// <summary>
    /// 签名证书：PKCS#12 文件或流 + 密码
    /// </summary>
    public class SignCertificate
    {
        public SignCertificate(string pfxFullFileName, string password)
            : this(File.ReadAllBytes(pfxFullFileName), password)
        {
        }

        public SignCertificate(Stream stream, string password)
            : this(ReadAll(stream), password)
        {
        }

        private SignCertificate(byte[] data, string password)
        {
            Certificate = new X509Certificate2(data, password);
        }

        public X509Certificate2 Certificate { get; private set; }

        private static byte[] ReadAll(Stream stream)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }

    /// <summary>
    /// 签名参数
    /// </summary>
    public class SignParameters
    {
    }

    /// <summary>
    /// 签名：在页面指定位置（左上角，PDF 坐标）盖签名图像，写入签名人信息
    /// </summary>
    public class PdfSigner
    {
        private readonly string _source;
        private readonly string _dest;
        private readonly SignCertificate _certificate;

        public PdfSigner(string source, string dest, SignCertificate certificate, SignParameters parameters)
        {
            _source = source;
            _dest = dest;
            _certificate = certificate;
        }

        public void SignWithImage(string reason, string contact, string location, int pageNum, float x, float y, Image image, int rotation)
        {
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(File.ReadAllBytes(_source));
            using (FileStream output = new FileStream(_dest, FileMode.Create, FileAccess.Write))
            {
                iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(reader, output);
                byte[] png;
                using (MemoryStream ms = new MemoryStream())
                {
                    image.Save(ms, ImageFormat.Png);
                    png = ms.ToArray();
                }
                iTextSharp.text.Image stamp = iTextSharp.text.Image.GetInstance(png);
                if (rotation > 0)
                {
                    stamp.RotationDegrees = -rotation;
                }
                stamp.SetAbsolutePosition(x, y - stamp.ScaledHeight);
                stamper.GetOverContent(pageNum).AddImage(stamp);
                stamper.MoreInfo = new System.util.NullValueDictionary<string, string> { { "Signer", _certificate.Certificate.Subject }, { "Reason", reason }, { "Location", location } };
                stamper.Close();
            }
        }
    }
}
