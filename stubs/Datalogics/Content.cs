// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: page content as elements, parsed from and
// written back to the content stream with PDFsharp (q..Q blocks drawing one image are Image elements).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;

namespace Datalogics.PDFL
{
    public class Content
    {
        private readonly Document _doc;
        private readonly PdfDictionary _owner;     // 页面或表单 XObject，资源在其 /Resources 中
        private readonly List<Element> _items;
        private bool _changed, _removed;
        private int _saved;                        // 已写入内容流的元素数

        private Content(Document doc, PdfDictionary owner, List<Element> items)
        {
            _doc = doc;
            _owner = owner;
            _items = items;
            _saved = items.Count;
        }

        public int NumElements => _items.Count;

        public Element GetElement(int index)
        {
            return _items[index];
        }

        public void AddElement(Element element)
        {
            _items.Add(element);
            _changed = true;
        }

        public void RemoveElement(int index)
        {
            _items.RemoveAt(index);
            _changed = _removed = true;
        }

        internal static Content Parse(Document doc, PdfDictionary owner, CSequence seq)
        {
            int i = 0;
            Content c = new Content(doc, owner, new List<Element>());
            c._items.AddRange(c.ParseList(seq, ref i, null));
            c._saved = c._items.Count;
            return c;
        }

        private static readonly HashSet<string> Painting = new HashSet<string> { "S", "s", "f", "F", "f*", "B", "B*", "b", "b*", "n", "sh", "EI" };

        private List<Element> ParseList(CSequence seq, ref int i, string end)
        {
            List<Element> list = new List<Element>();
            Element run = null;
            while (i < seq.Count)
            {
                COperator op = seq[i++] as COperator;
                if (op == null)
                {
                    continue;
                }
                string name = op.Name;
                if (name == end)
                {
                    break;
                }
                if (name == "q")
                {
                    List<Element> inner = ParseList(seq, ref i, "Q");
                    List<Element> drawn = inner.Where(e => e.Paints).ToList();
                    if (drawn.Count == 1 && drawn[0] is XObjectElement x)
                    {
                        x.Ops.Insert(0, op);
                        x.Ops.InsertRange(1, inner.TakeWhile(e => e != x).SelectMany(e => e.Ops));
                        x.Ops.AddRange(inner.SkipWhile(e => e != x).Skip(1).SelectMany(e => e.Ops));
                        x.Ops.Add(OpCodes.OperatorFromName("Q"));
                        list.Add(x);
                    }
                    else
                    {
                        list.Add(new Group(new Content(_doc, _owner, inner), op, "Q"));
                    }
                    run = null;
                }
                else if (name == "BDC" || name == "BMC")
                {
                    list.Add(new Container(new Content(_doc, _owner, ParseList(seq, ref i, "EMC")), op, "EMC"));
                    run = null;
                }
                else if (name == "Do")
                {
                    string res = ((CName)op.Operands[0]).Name;
                    PdfDictionary xobj = _owner.Elements.GetDictionary("/Resources")?.Elements.GetDictionary("/XObject")?.Elements.GetDictionary(res);
                    string subtype = xobj?.Elements.GetName("/Subtype");
                    Element e = subtype == "/Image" ? new Image(xobj, res) : subtype == "/Form" ? new Form(_doc, xobj, res) : (Element)new Element { Paints = true };
                    e.Ops.Add(op);
                    list.Add(e);
                    run = null;
                }
                else
                {
                    if (run == null)
                    {
                        run = new Element();
                        list.Add(run);
                    }
                    run.Ops.Add(op);
                    if (name == "BT")
                    {
                        while (i < seq.Count && (seq[i] as COperator)?.Name != "ET")
                        {
                            run.Ops.Add(seq[i++]);
                        }
                        if (i < seq.Count)
                        {
                            run.Ops.Add(seq[i++]);
                        }
                        run.Paints = true;
                        run = null;
                    }
                    else if (Painting.Contains(name))
                    {
                        run.Paints = true;
                        run = null;
                    }
                }
            }
            return list;
        }

        internal CSequence ToSequence(int from = 0)
        {
            CSequence seq = new CSequence();
            foreach (Element e in _items.Skip(from))
            {
                e.Write(seq, this);
            }
            return seq;
        }

        /// <summary>写回页面：只有追加时另加内容流（原内容原样保留，外包 q/Q）；否则整体重写。
        /// PDFsharp 读内容时丢掉内嵌图片（BI..EI）的数据，这种内容不重写</summary>
        internal void WritePage(PdfPage page)
        {
            if (!_removed && !_items.Take(_saved).Any(e => (e as Wrapped)?.Content.Dirty == true))
            {
                if (_items.Count > _saved)
                {
                    PdfContent pre = page.Contents.PrependContent();
                    pre.CreateStream(Encoding.ASCII.GetBytes("q\n"));
                    PdfContent post = page.Contents.AppendContent();
                    post.CreateStream(Encoding.ASCII.GetBytes("Q\n").Concat(ToSequence(_saved).ToContent()).ToArray());
                }
            }
            else
            {
                CheckRewritable();
                page.Contents.ReplaceContent(ToSequence());
            }
            _saved = _items.Count;
            _removed = false;
            WriteForms();
        }

        private void CheckRewritable()
        {
            foreach (Element e in _items)
            {
                if (e.Ops.OfType<COperator>().Any(o => o.Name == "BI"))
                {
                    throw new System.NotSupportedException("The PDFL stand-in cannot rewrite content that holds inline images");
                }
                (e as Wrapped)?.Content.CheckRewritable();
            }
        }

        /// <summary>把 XObject 登记到本内容的资源中，返回其资源名</summary>
        internal string Register(PdfDictionary xobj, string preferred)
        {
            if (xobj.Owner != _doc.Pdf)
            {
                throw new System.NotSupportedException("The PDFL stand-in copies content only within one document");
            }
            PdfDictionary res = _owner.Elements.GetDictionary("/Resources");
            if (res == null)
            {
                res = new PdfDictionary(_doc.Pdf);
                _owner.Elements["/Resources"] = res;
            }
            PdfDictionary xd = res.Elements.GetDictionary("/XObject");
            if (xd == null)
            {
                xd = new PdfDictionary(_doc.Pdf);
                res.Elements["/XObject"] = xd;
            }
            foreach (string key in xd.Elements.Keys)
            {
                if (ReferenceEquals(xd.Elements.GetDictionary(key), xobj))
                {
                    return key;
                }
            }
            string name = preferred;
            for (int n = 0; name == null || xd.Elements.ContainsKey(name); n++)
            {
                name = "/ZIm" + n;
            }
            if (xobj.Reference == null)
            {
                _doc.Pdf.Internals.AddObject(xobj);
            }
            xd.Elements[name] = xobj.Reference;
            return name;
        }

        internal bool Dirty => _changed || _items.OfType<Wrapped>().Any(w => w.Content.Dirty);

        /// <summary>写回改动过的表单 XObject 内容流</summary>
        internal void WriteForms()
        {
            foreach (Element e in _items)
            {
                if (e is Form f && f.Parsed != null)
                {
                    if (f.Parsed.Dirty)
                    {
                        f.Parsed.CheckRewritable();
                        f.XObject.Stream.Value = f.Parsed.ToSequence().ToContent();
                        f.XObject.Elements.Remove("/Filter");
                        f.XObject.Elements.Remove("/DecodeParms");
                    }
                    f.Parsed.WriteForms();
                }
                else if (e is Group g)
                {
                    g.Content.WriteForms();
                }
                else if (e is Container c)
                {
                    c.Content.WriteForms();
                }
            }
            _changed = _removed = false;
        }
    }

    public class Element
    {
        internal readonly List<CObject> Ops = new List<CObject>();
        internal bool Paints;

        internal virtual void Write(CSequence seq, Content target)
        {
            foreach (CObject o in Ops)
            {
                seq.Add(o);
            }
        }
    }

    /// <summary>q..Q 或 BDC..EMC 包住的一组元素</summary>
    public abstract class Wrapped : Element
    {
        private readonly COperator _open;
        private readonly string _close;

        internal Wrapped(Content content, COperator open, string close)
        {
            Content = content;
            _open = open;
            _close = close;
            Paints = true;
        }

        public Content Content { get; }

        internal override void Write(CSequence seq, Content target)
        {
            seq.Add(_open);
            foreach (CObject o in Content.ToSequence())
            {
                seq.Add(o);
            }
            seq.Add(OpCodes.OperatorFromName(_close));
        }
    }

    public class Group : Wrapped
    {
        internal Group(Content content, COperator open, string close) : base(content, open, close)
        {
        }
    }

    public class Container : Wrapped
    {
        internal Container(Content content, COperator open, string close) : base(content, open, close)
        {
        }
    }

    /// <summary>用 Do 画出的 XObject；写到别的资源里时按需登记并改名</summary>
    public abstract class XObjectElement : Element
    {
        internal XObjectElement(PdfDictionary xobj, string name)
        {
            XObject = xobj;
            Name = name;
            Paints = true;
        }

        internal PdfDictionary XObject { get; }
        internal string Name { get; }

        internal override void Write(CSequence seq, Content target)
        {
            string name = target.Register(XObject, Name);
            foreach (CObject o in Ops)
            {
                COperator op = o as COperator;
                if (op != null && op.Name == "Do" && name != Name)
                {
                    seq.Add(ContentReader.ReadContent(Encoding.ASCII.GetBytes(name + " Do"))[0]);
                }
                else
                {
                    seq.Add(o);
                }
            }
        }
    }

    public class Form : XObjectElement
    {
        private readonly Document _doc;

        internal Form(Document doc, PdfDictionary xobj, string name) : base(xobj, name)
        {
            _doc = doc;
        }

        internal Content Parsed;

        public Content Content => Parsed ?? (Parsed = Content.Parse(_doc, XObject, ContentReader.ReadContent(XObject.Stream.UnfilteredValue)));
    }

    public class Image : XObjectElement, System.IDisposable
    {
        private readonly int _width, _height;
        private Matrix _placement;   // 新图片：在页面上的位置（单位：点），作用在像素大小的图片上

        internal Image(PdfDictionary xobj, string name) : base(xobj, name)
        {
        }

        /// <summary>从图片流新建，放在原点，1 像素 = 1 点</summary>
        public Image(Stream stream, Document doc) : base(NewImage(stream, doc, out int w, out int h), "/Im0")
        {
            _width = w;
            _height = h;
            _placement = new Matrix();
            Place(_placement);
        }

        private static PdfDictionary NewImage(Stream stream, Document doc, out int w, out int h)
        {
            using (XImage x = FromStream(stream))
            {
                w = x.PixelWidth;
                h = x.PixelHeight;
                PdfImage img = new PdfImage(doc.Pdf, x);
                doc.Pdf.Internals.AddObject(img);
                return img;
            }
        }

        /// <summary>PDFsharp 不认的格式（如调色板 PNG）先经 System.Drawing 转成 32 位 PNG</summary>
        private static XImage FromStream(Stream stream)
        {
            MemoryStream ms = new MemoryStream();
            stream.CopyTo(ms);
            try
            {
                ms.Position = 0;
                return XImage.FromStream(ms);
            }
            catch (System.InvalidOperationException)
            {
                ms.Position = 0;
                using (System.Drawing.Image src = System.Drawing.Image.FromStream(ms))
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(src.Width, src.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                    {
                        g.DrawImage(src, 0, 0, src.Width, src.Height);
                    }
                    MemoryStream png = new MemoryStream();
                    bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    png.Position = 0;
                    return XImage.FromStream(png);
                }
            }
        }

        public void Translate(double h, double v)
        {
            Place(_placement.Translate(h, v));
        }

        public void Scale(double h, double v)
        {
            Place(_placement.Scale(h, v));
        }

        public void Rotate(double degrees)
        {
            Place(_placement.Rotate(degrees));
        }

        private void Place(Matrix m)
        {
            if (_placement == null)
            {
                throw new System.NotSupportedException("Only a new image can be moved in the PDFL stand-in");
            }
            _placement = m;
            Ops.Clear();
            Matrix full = _placement.Scale(_width, _height);
            string cm = string.Join(" ", new[] { full.A, full.B, full.C, full.D, full.H, full.V }.Select(d => d.ToString("0.#####", CultureInfo.InvariantCulture)));
            Ops.AddRange(ContentReader.ReadContent(Encoding.ASCII.GetBytes("q " + cm + " cm " + Name + " Do Q")));
        }

        public void Dispose()
        {
        }
    }
}
