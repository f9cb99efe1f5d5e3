/*
 * Signs PDF files digitally with iTextSharp, using a key and certificate chain read from a PKCS#12
 * store by BouncyCastle. PSeeCertificate loads the key and chain when it is constructed from a
 * path or stream, and PSeeDocInfo collects Info-dictionary entries that are also written out as
 * XMP. PSeeSignatureProvider holds a source path, a destination path, an optional certificate and
 * optional metadata. Its two signing methods share the same steps: open the source, create an
 * append-mode signature stamper on a new destination file, copy metadata, set the crypto and the
 * texts, place the appearance, then close the stamper and the output stream.
 */
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;
using System.Drawing.Imaging;
using ZENTANOR.Common.PSee;

using Org.BouncyCastle.Pkcs;

using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml.xmp;

namespace ZENTANOR.Common.PSee
{
    /// <summary>
    /// 证书及其密码
    /// </summary>
    internal class PSeeCertificate
    {
        /// <summary>
        /// Stays an empty string when the certificate is loaded from a stream.
        /// </summary>
        private string pkcs12file_path;
        /// <summary>
        /// Defaults to an empty string, so ToCharArray during loading still works when no password
        /// is given.
        /// </summary>
        private string pkcs12file_password;

        private Org.BouncyCastle.Crypto.AsymmetricKeyParameter privateKey;
        private Org.BouncyCastle.X509.X509Certificate[] chain;

        public string Pkcs12file_password
        {
            get { return pkcs12file_password; }
            set { pkcs12file_password = value; }
        }

        public Org.BouncyCastle.X509.X509Certificate[] Chain
        {
            get
            {
                return chain;
            }
        }

        public Org.BouncyCastle.Crypto.AsymmetricKeyParameter PrivateKey
        {
            get
            {
                return privateKey;
            }
        }

        public string Pkcs12file_path
        {
            get
            {
                return pkcs12file_path;
            }
        }

        /// <summary>
        /// Loads nothing, so PrivateKey and Chain stay null until a loading constructor is used
        /// instead.
        /// </summary>
        public PSeeCertificate()
        {
            pkcs12file_path = "";
            pkcs12file_password = "";
        }

        /// <summary>
        /// Loads the store at once with the empty default password.
        /// </summary>
        public PSeeCertificate(string pkcs12FilePath)
        {
            pkcs12file_path = "";
            pkcs12file_password = "";
            this.pkcs12file_path = pkcs12FilePath;
            loadPKCS12();
        }

        public PSeeCertificate(string pkcs12FilePath, string pkcs12FilePwd)
        {
            pkcs12file_path = "";
            pkcs12file_password = "";
            this.pkcs12file_path = pkcs12FilePath;
            Pkcs12file_password = pkcs12FilePwd;
            loadPKCS12();
        }

        /// <summary>
        /// Reads the store from the caller's stream; the path property stays empty.
        /// </summary>
        public PSeeCertificate(Stream stream, string pkcs12FilePwd)
        {
            pkcs12file_path = "";
            pkcs12file_password = "";
            Pkcs12file_password = pkcs12FilePwd;
            loadPKCS12(stream);
        }

        /// <summary>
        /// Opens the file at Pkcs12file_path and takes the first alias that holds a private key. If
        /// no alias is a key entry, the loop ends on the last alias; if the store has no aliases,
        /// it stays null.
        /// </summary>
        private void loadPKCS12()
        {
            string _alias = null;
            Pkcs12Store _pk12 = new Pkcs12StoreBuilder().Build();
            _pk12.Load(new FileStream(Pkcs12file_path, FileMode.Open, FileAccess.Read), pkcs12file_password.ToCharArray());

            IEnumerator _userkeys = _pk12.Aliases.GetEnumerator();
            while (_userkeys.MoveNext())
            {
                _alias = (string)_userkeys.Current;
                if (_pk12.IsKeyEntry(_alias))
                    break;
            }
            // Key and chain come from the same alias, so the chain belongs to the chosen key.
            privateKey = _pk12.GetKey(_alias).Key;

            Org.BouncyCastle.Pkcs.X509CertificateEntry[] _x509CerntEntry = _pk12.GetCertificateChain(_alias);
            chain = new Org.BouncyCastle.X509.X509Certificate[_x509CerntEntry.Length];//若证书链中有根证书
            for (int k = 0; k < _x509CerntEntry.Length; k++)
                chain[k] = _x509CerntEntry[k].Certificate;
        }

        /// <summary>
        /// Same steps as the file-based loader, but it reads from the stream it is given and leaves
        /// the stream open.
        /// </summary>
        private void loadPKCS12(Stream _stream)
        {
            string _alias = null;
            Pkcs12Store _pk12 = new Pkcs12StoreBuilder().Build();
            _pk12.Load(_stream, pkcs12file_password.ToCharArray());

            IEnumerator _userkeys = _pk12.Aliases.GetEnumerator();
            while (_userkeys.MoveNext())
            {
                _alias = (string)_userkeys.Current;
                if (_pk12.IsKeyEntry(_alias))
                    break;
            }
            privateKey = _pk12.GetKey(_alias).Key;

            Org.BouncyCastle.Pkcs.X509CertificateEntry[] entries = _pk12.GetCertificateChain(_alias);
            chain = new Org.BouncyCastle.X509.X509Certificate[entries.Length];//若证书链中有根证书
            for (int k = 0; k < entries.Length; k++)
                chain[k] = entries[k].Certificate;
        }
    }

    /// <summary>
    /// Pdf元数据
    /// </summary>
    internal class PSeeDocInfo
    {
        /// <summary>
        /// Keys are the standard PDF Info names, such as "Author" and "Title", used as given by the
        /// properties below.
        /// </summary>
        System.util.NullValueDictionary<string, string> m_MetaDataTable;

        public PSeeDocInfo()
        {
            m_MetaDataTable = new System.util.NullValueDictionary<string, string>();
        }

        public System.util.NullValueDictionary<string, string> MetaDataTable
        {
            get
            {
                return m_MetaDataTable;
            }
            set
            {
                m_MetaDataTable = value;
            }
        }

        public string Author
        {
            get
            {
                return (string)m_MetaDataTable["Author"];
            }
            set
            {
                // Setters call Add rather than the indexer, so each property is meant to be set
                // once per instance.
                m_MetaDataTable.Add("Author", value);
            }
        }

        public string Title
        {
            get
            {
                return (string)m_MetaDataTable["Title"];
            }
            set
            {
                m_MetaDataTable.Add("Title", value);
            }
        }

        public string Subject
        {
            get
            {
                return (string)m_MetaDataTable["Subject"];
            }
            set
            {
                m_MetaDataTable.Add("Subject", value);
            }
        }

        public string Keywords
        {
            get
            {
                return (string)m_MetaDataTable["Keywords"];
            }
            set
            {
                m_MetaDataTable.Add("Keywords", value);
            }
        }

        public string Producer
        {
            get
            {
                return (string)m_MetaDataTable["Producer"];
            }
            set
            {
                m_MetaDataTable.Add("Producer", value);
            }
        }

        public string Creator
        {
            get
            {
                return (string)m_MetaDataTable["Creator"];
            }
            set
            {
                m_MetaDataTable.Add("Creator", value);
            }
        }

        /// <summary>
        /// 获取PDF元数据Hash表
        /// </summary>
        /// <returns></returns>
        public System.util.NullValueDictionary<string, string> GetMetaDataTable()
        {
            return m_MetaDataTable;
        }

        /// <summary>
        /// 获取PDF元数据便于添加,xml格式
        /// </summary>
        /// <returns></returns>
        public byte[] GetXmpMetadata()
        {
            MemoryStream _os = new MemoryStream();
            (new XmpWriter(_os, m_MetaDataTable)).Close();
            return _os.ToArray();
        }
    }

    /// <summary>
    /// PDF签章操作,支持数字和电子, 数字需要设置证书
    /// </summary>
    internal class PSeeSignatureProvider
    {
        string m_src_pdf_path;//源pdf文件
        string m_dest_pdf_path;//目标pdf文件
        /// <summary>
        /// Null unless a constructor taking a certificate is used; both signing methods then throw.
        /// </summary>
        PSeeCertificate m_CertificateProperty;//证书及其密码

        /// <summary>
        /// Optional; when null, the signed file keeps the source's metadata.
        /// </summary>
        PSeeDocInfo m_DocInfo;//pdf元数据

        public PSeeSignatureProvider(string srcPdfPath, string destPdfPath)
        {
            m_src_pdf_path = "";
            m_dest_pdf_path = "";
            this.m_src_pdf_path = srcPdfPath;
            this.m_dest_pdf_path = destPdfPath;
        }

        public PSeeSignatureProvider(string destPdfPath, string pdfFilePath, PSeeCertificate cert)
        {
            m_src_pdf_path = "";
            m_dest_pdf_path = "";
            this.m_src_pdf_path = destPdfPath;
            this.m_dest_pdf_path = pdfFilePath;
            this.m_CertificateProperty = cert;
        }

        public PSeeSignatureProvider(string srcPdfPath, string destPdfPath, PSeeDocInfo docInfo)
        {
            m_src_pdf_path = "";
            m_dest_pdf_path = "";
            this.m_src_pdf_path = srcPdfPath;
            this.m_dest_pdf_path = destPdfPath;
            this.m_DocInfo = docInfo;
        }

        public PSeeSignatureProvider(string destPdfPath, string pdfFilePath, PSeeCertificate cert, PSeeDocInfo docInfo)
        {
            m_src_pdf_path = "";
            m_dest_pdf_path = "";
            this.m_src_pdf_path = destPdfPath;
            this.m_dest_pdf_path = pdfFilePath;
            this.m_CertificateProperty = cert;
            this.m_DocInfo = docInfo;
        }

        public void Sign()
        {
        }

        public void SignWithImage(string _reason, string _contact, string _location, bool _visible, string _img_path)
        {
            if (m_CertificateProperty == null)
            {
                throw new System.InvalidOperationException("数字签名需要设置证书");
            }
            FileStream _out = new FileStream(m_dest_pdf_path, FileMode.Create, FileAccess.Write);
            // '\0' keeps the source PDF version and true selects append mode, so the signature is
            // added as an incremental update after the existing content.
            PdfStamper _Stamper = PdfStamper.CreateSignature(new PdfReader(m_src_pdf_path), _out, '\0', null, true);
            if (m_DocInfo != null)
            {
                _Stamper.MoreInfo = m_DocInfo.GetMetaDataTable();
                // The Info dictionary and the XMP packet are both set from the same table so they
                // agree.
                _Stamper.XmpMetadata = m_DocInfo.GetXmpMetadata();
            }
            PdfSignatureAppearance sap = _Stamper.SignatureAppearance;
            // Signs with the loaded key and chain; the null argument passes no certificate
            // revocation list.
            sap.SetCrypto(m_CertificateProperty.PrivateKey, m_CertificateProperty.Chain, null, PdfSignatureAppearance.WincerSigned);
            sap.Reason = _reason;
            sap.Contact = _contact;
            sap.Location = _location;
            // An image is used only when the path is longer than four characters, so an empty path
            // gives a signature without an image; a null path throws here.
            if (_img_path.Length > 4)
            {
                iTextSharp.text.Image _image = iTextSharp.text.Image.GetInstance(File.ReadAllBytes(_img_path));
                sap.Image = _image;
                // Empty layer-2 text keeps iText's default signer text out of the appearance,
                // leaving the image as the visible content.
                sap.Layer2Text = "";
                sap.Acro6Layers = true;
            }
            if (_visible)
            {
                // Without this call the signature is added invisibly; when visible, it always goes
                // on page 1 at a fixed rectangle.
                sap.SetVisibleSignature(new Rectangle(200, 350, 50, 250), 1, null);
            }
            _Stamper.Close();
            _out.Close();//iTextSharp.LGPLv2.Core 的 Close 不关闭输出流
        }

        /// <summary>
        /// Places a visible image signature on _pageIndex with its lower-left corner at (left, top)
        /// in PDF points. When _rotate is 0, 90, 180 or 270 and differs from the page's /Rotate,
        /// that value is written into the page dictionary before signing; any other value leaves
        /// the page as it is.
        /// </summary>
        public void SignAtPosition(string _reason, string _contact, string _location, int _pageIndex, float left, float top, System.Drawing.Image img, int _rotate)
        {
            if (m_CertificateProperty == null)
            {
                throw new System.InvalidOperationException("数字签名需要设置证书");
            }
            // The reader is kept open because the page dictionary is edited in memory before the
            // stamper is created.
            PdfReader _Reader = PSeeComFunction.CreatPdfReader(System.IO.File.OpenRead(m_src_pdf_path));
            PdfNumber _pageRotation = null;
            bool _isOldSet = false;
            if (_rotate == 0 || _rotate == 90 || _rotate == 180 || _rotate == 270)
            {
                PdfDictionary _pageDic = _Reader.GetPageN(_pageIndex);
                _pageRotation = _pageDic.Get(PdfName.Rotate) as PdfNumber;
                if (_pageRotation == null)
                {
                    // A page with no /Rotate counts as 0, so an entry is written only when a
                    // non-zero angle is asked for.
                    if (_rotate != 0)
                    {
                        _pageDic.Put(PdfName.Rotate, new PdfNumber(_rotate));
                        // Records that the rotation was changed, so it can be passed back after
                        // signing.
                        _isOldSet = true;
                    }
                }
                else if (_pageRotation.IntValue != _rotate)
                {
                    _pageDic.Put(PdfName.Rotate, new PdfNumber(_rotate));
                    _isOldSet = true;
                }
            }

            // Maps the caller's point into the coordinates of the rotated page. For example, at 90
            // degrees with Height 842, left 100 and top 200 become left 200 and top 742.
            Rectangle _pageSizeWithRoate = _Reader.GetPageSizeWithRotation(_pageIndex);
            int _intRotation = _pageSizeWithRoate.Rotation;
            switch (_intRotation)
            {
                case 90:
                    float _cache = left;
                    left = top;
                    top = _pageSizeWithRoate.Height - _cache;
                    break;
                case 180:
                    // At 180 degrees both axes flip: with Width 595 and Height 842, (100, 200)
                    // becomes (495, 642).
                    left = _pageSizeWithRoate.Width - left;
                    top = _pageSizeWithRoate.Height - top;
                    break;
                case 270:
                    // At 270 degrees with Width 595, left 100 and top 200 become left 395 and top
                    // 100.
                    float _cache2 = top;
                    top = left;
                    left = _pageSizeWithRoate.Width - _cache2;
                    break;
            }

            FileStream _out = new FileStream(m_dest_pdf_path, FileMode.Create, FileAccess.Write);
            PdfStamper _Stamper = PdfStamper.CreateSignature(_Reader, _out, '\0', null, true);
            if (m_DocInfo != null)
            {
                _Stamper.MoreInfo = m_DocInfo.GetMetaDataTable();
                _Stamper.XmpMetadata = m_DocInfo.GetXmpMetadata();
            }
            PdfSignatureAppearance sap = _Stamper.SignatureAppearance;
            sap.SetCrypto(m_CertificateProperty.PrivateKey, m_CertificateProperty.Chain, null, PdfSignatureAppearance.WincerSigned);
            sap.Reason = _reason;
            sap.Contact = _contact;
            sap.Location = _location;

            // Any System.Drawing image is re-encoded as PNG so that iTextSharp can build its image
            // from the bytes.
            MemoryStream _png = new MemoryStream();
            img.Save(_png, ImageFormat.Png);
            iTextSharp.text.Image _image = iTextSharp.text.Image.GetInstance(_png.ToArray());
            sap.Image = _image;
            sap.Layer2Text = "";
            sap.Acro6Layers = true;
            // Converts pixels to points using the bitmap's resolution; for example, 300 pixels at
            // 96 dpi gives 300 × 72 / 96 = 225 points of width.
            Rectangle _rec = new Rectangle(left, top, left + ((Rectangle)_image).Width * (72f / img.HorizontalResolution), top + ((Rectangle)_image).Height * (72f / img.VerticalResolution));
            sap.SetVisibleSignature(_rec, _pageIndex, null);
            _Stamper.Close();
            _out.Close();//iTextSharp.LGPLv2.Core 的 Close 不关闭输出流

            if (_isOldSet)
            {
                // Passes the page's original rotation (0 if it had none) and the page index for
                // the source path; it runs only after the destination file has been closed.
                PSeeComFunction.SetPdfRotate(m_src_pdf_path, _pageRotation == null ? 0 : _pageRotation.IntValue, _pageIndex);
            }
        }
    }
}
