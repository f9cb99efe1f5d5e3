// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: the markup annotations (square, circle, line,
// ink, polyline) and their border, colour and geometry entries, written to the PDFsharp annotation dictionaries.
// GenerateAppearance writes a /AP stream for lines and the frame of free text (PDFium draws squares, circles and ink itself when /AP is absent).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using PdfSharp.Pdf;

namespace Datalogics.PDFL
{
    public partial class Annotation
    {
        internal PdfArray Reals(IEnumerable<double> values)
        {
            return new PdfArray(Page.Document.Pdf, values.Select(x => (PdfItem)new PdfReal(x)).ToArray());
        }

        internal static List<double> Numbers(PdfArray a)
        {
            return a == null ? new List<double>() : Enumerable.Range(0, a.Elements.Count).Select(i => a.Elements.GetReal(i)).ToList();
        }

        private PdfDictionary Border()
        {
            PdfDictionary bs = Dict.Elements.GetDictionary("/BS");
            if (bs == null)
            {
                bs = new PdfDictionary(Page.Document.Pdf);
                Dict.Elements["/BS"] = bs;
            }
            return bs;
        }

        public Rect Rect
        {
            get { return Page.Box(Dict, "/Rect"); }
            set
            {
                Dict.Elements["/Rect"] = Reals(new[] { value.LLx, value.LLy, value.URx, value.URy });
                Page.Document.Touch();
            }
        }

        public string Title
        {
            get { return Dict.Elements.GetString("/T"); }
            set { Dict.Elements["/T"] = new PdfString(value ?? "", PdfStringEncoding.Unicode); Page.Document.Touch(); }
        }

        /// <summary>边框宽度（/BS /W，缺省 1）</summary>
        public double Width
        {
            get { PdfDictionary bs = Dict.Elements.GetDictionary("/BS"); return bs != null && bs.Elements.ContainsKey("/W") ? bs.Elements.GetReal("/W") : 1; }
            set { Border().Elements["/W"] = new PdfReal(value); Page.Document.Touch(); }
        }

        /// <summary>虚线样式（/BS /D）；空表为实线</summary>
        public IList<double> DashPattern
        {
            get { PdfDictionary bs = Dict.Elements.GetDictionary("/BS"); return bs == null ? new List<double>() : Numbers(bs.Elements.GetArray("/D")); }
            set
            {
                PdfDictionary bs = Border();
                bool dashed = value != null && value.Count > 0;
                bs.Elements["/S"] = new PdfName(dashed ? "/D" : "/S");
                if (dashed) bs.Elements["/D"] = Reals(value); else bs.Elements.Remove("/D");
                Page.Document.Touch();
            }
        }

        /// <summary>填充色（/IC）；null 为不填充</summary>
        public Color InteriorColor
        {
            get
            {
                List<double> c = Numbers(Dict.Elements.GetArray("/IC"));
                return c.Count == 3 ? new Color(c[0], c[1], c[2]) : null;
            }
            set
            {
                if (value == null) Dict.Elements.Remove("/IC"); else Dict.Elements["/IC"] = Reals(new[] { value.R, value.G, value.B });
                Page.Document.Touch();
            }
        }

        /// <summary>按当前的几何、颜色、线宽重写外观</summary>
        public void GenerateAppearance()
        {
            Dict.Elements.Remove("/AP");
            if (Subtype == "FreeText" && !Dict.Elements.ContainsKey("/DA"))
            {
                Dict.Elements["/DA"] = new PdfString("/Helv 12 Tf 1 0 0 rg");
            }
            LineAnnotation line = this as LineAnnotation;
            if (line != null || Subtype == "FreeText")
            {
                Color c = Color ?? new Color(0, 0, 0);
                Rect r = Rect;
                string Num(double x) => x.ToString("0.###", CultureInfo.InvariantCulture);
                string ops = Num(Width) + " w [" + string.Join(" ", DashPattern.Select(Num)) + "] 0 d " + Num(c.R) + " " + Num(c.G) + " " + Num(c.B) + " RG "
                    + (line != null ? Num(line.StartPoint.H) + " " + Num(line.StartPoint.V) + " m " + Num(line.EndPoint.H) + " " + Num(line.EndPoint.V) + " l S"
                    : Num(r.LLx + Width / 2) + " " + Num(r.LLy + Width / 2) + " " + Num(r.Width - Width) + " " + Num(r.Height - Width) + " re S");
                PdfDictionary form = new PdfDictionary(Page.Document.Pdf);
                form.Elements["/Type"] = new PdfName("/XObject");
                form.Elements["/Subtype"] = new PdfName("/Form");
                form.Elements["/BBox"] = Reals(new[] { r.LLx, r.LLy, r.URx, r.URy });
                form.CreateStream(Encoding.ASCII.GetBytes(ops));
                Page.Document.Pdf.Internals.AddObject(form);
                PdfDictionary ap = new PdfDictionary(Page.Document.Pdf);
                ap.Elements["/N"] = form.Reference;
                Dict.Elements["/AP"] = ap;
            }
            Page.Document.Touch();
        }
    }

    public class SquareAnnotation : Annotation
    {
        public SquareAnnotation(Page page, Rect initRect) : base(page, "Square", initRect)
        {
        }
    }

    public class CircleAnnotation : Annotation
    {
        public CircleAnnotation(Page page, Rect initRect) : base(page, "Circle", initRect)
        {
        }
    }

    public class LineAnnotation : Annotation
    {
        internal LineAnnotation(Page page, PdfDictionary dict) : base(page, dict)
        {
        }

        public LineAnnotation(Page page, Rect initRect, Point startPoint, Point endPoint) : base(page, "Line", initRect)
        {
            Dict.Elements["/L"] = Reals(new[] { startPoint.H, startPoint.V, endPoint.H, endPoint.V });
        }

        private List<double> L => Numbers(Dict.Elements.GetArray("/L"));

        public Point StartPoint
        {
            get { return new Point(L[0], L[1]); }
            set { Dict.Elements["/L"] = Reals(new[] { value.H, value.V, L[2], L[3] }); Page.Document.Touch(); }
        }

        public Point EndPoint
        {
            get { return new Point(L[2], L[3]); }
            set { Dict.Elements["/L"] = Reals(new[] { L[0], L[1], value.H, value.V }); Page.Document.Touch(); }
        }
    }

    public class InkAnnotation : Annotation
    {
        internal InkAnnotation(Page page, PdfDictionary dict) : base(page, dict)
        {
        }

        public InkAnnotation(Page page, Rect initRect) : base(page, "Ink", initRect)
        {
            Dict.Elements["/InkList"] = new PdfArray(page.Document.Pdf);
        }

        public int NumScribbles => Dict.Elements.GetArray("/InkList")?.Elements.Count ?? 0;

        public IList<Point> GetScribble(int index)
        {
            List<double> n = Numbers((PdfArray)Dict.Elements.GetArray("/InkList").Elements[index]);
            return Enumerable.Range(0, n.Count / 2).Select(i => new Point(n[2 * i], n[2 * i + 1])).ToList();
        }

        public void RemoveScribble(int index)
        {
            Dict.Elements.GetArray("/InkList").Elements.RemoveAt(index);
            Page.Document.Touch();
        }

        public void AddScribble(IList<Point> scribble)
        {
            Dict.Elements.GetArray("/InkList").Elements.Add(Reals(scribble.SelectMany(p => new[] { p.H, p.V })));
            Page.Document.Touch();
        }
    }

    public class PolyLineAnnotation : Annotation
    {
        internal PolyLineAnnotation(Page page, PdfDictionary dict) : base(page, dict)
        {
        }

        public PolyLineAnnotation(Page page, Rect initRect, IList<Point> vertices) : base(page, "PolyLine", initRect)
        {
            Vertices = vertices;
        }

        public IList<Point> Vertices
        {
            get
            {
                List<double> n = Numbers(Dict.Elements.GetArray("/Vertices"));
                return Enumerable.Range(0, n.Count / 2).Select(i => new Point(n[2 * i], n[2 * i + 1])).ToList();
            }
            set { Dict.Elements["/Vertices"] = Reals(value.SelectMany(p => new[] { p.H, p.V })); Page.Document.Touch(); }
        }
    }
}
