// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: a PDF document over PDFsharp 6.
using System;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Datalogics.PDFL
{
    public class Document : IDisposable
    {
        internal PdfDocument Pdf;
        private byte[] _bytes;          // 供 PDFium 绘制的当前字节
        private int _version, _bytesVersion = -1;

        public Document()
        {
            Pdf = new PdfDocument();
        }

        public Document(string fileName) : this(File.ReadAllBytes(fileName), null)
        {
        }

        public Document(string fileName, string password, PermissionRequestOperation perms, bool doRepair)
            : this(File.ReadAllBytes(fileName), password)
        {
        }

        public Document(Stream stream) : this(ReadAll(stream), null)
        {
        }

        public Document(string xpsFileName, XPSConvertParams conversionParams)
        {
            throw new NotSupportedException("XPS conversion is not available in the PDFL stand-in: " + xpsFileName);
        }

        private Document(byte[] bytes, string password)
        {
            Pdf = password == null ? PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify)
                : PdfReader.Open(new MemoryStream(bytes), password, PdfDocumentOpenMode.Modify);
            _bytes = bytes;
            _bytesVersion = 0;
        }

        private static byte[] ReadAll(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }

        public int NumPages => Pdf.PageCount;

        public Page GetPage(int pageNum)
        {
            return new Page(this, pageNum);
        }

        public PDFDict Root => new PDFDict(Pdf.Internals.Catalog, this);

        /// <summary>书签树根；目录中 /Outlines 存在却不是字典时抛出</summary>
        public Bookmark BookmarkRoot
        {
            get
            {
                PdfItem item = Pdf.Internals.Catalog.Elements["/Outlines"];
                if (item != null && !(PDFObject.From(item, this) is PDFDict))
                {
                    throw new InvalidOperationException("Bookmark root is damaged");
                }
                return new Bookmark((PDFObject.From(item, this) as PDFDict)?.Item as PdfDictionary, this);
            }
        }

        public bool PermRequest(PermissionRequestOperation operation)
        {
            return Pdf.SecuritySettings.PermitModifyDocument;
        }

        /// <summary>保存；PDFsharp 不能追加写入，Incremental 也写出完整文件</summary>
        public void Save(SaveFlags flags, string path)
        {
            byte[] bytes = CurrentBytes();
            // 像 PDFL 那样先写临时文件再换上（目标文件可能仍被打开它的流占着）
            string temp = path + ".tmp";
            File.WriteAllBytes(temp, bytes);
            File.Delete(path);
            File.Move(temp, path);
        }

        internal void Touch()
        {
            _version++;
        }

        /// <summary>当前内容的 PDF 字节（未改动时即原文件）</summary>
        internal byte[] CurrentBytes()
        {
            if (_bytesVersion != _version)
            {
                MemoryStream ms = new MemoryStream();
                Pdf.Save(ms, false);
                // PDFsharp 保存后把文档标为已保存、不许再改；PDFL 的文档保存后仍可修改，清掉这一标记
                System.Reflection.FieldInfo state = typeof(PdfDocument).GetField("_state", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                state.SetValue(Pdf, Enum.ToObject(state.FieldType, (int)state.GetValue(Pdf) & ~0x1000));
                _bytes = ms.ToArray();
                _bytesVersion = _version;
            }
            return _bytes;
        }

        internal int Version => _version;

        public void Dispose()
        {
            Pdf?.Dispose();
        }
    }
}
