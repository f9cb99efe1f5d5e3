// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: annotations, links and actions read from
// and written to the PDFsharp annotation dictionaries.
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Datalogics.PDFL
{
    public partial class Annotation
    {
        internal readonly Page Page;
        internal readonly PdfDictionary Dict;

        internal Annotation(Page page, PdfDictionary dict)
        {
            Page = page;
            Dict = dict;
        }

        /// <summary>在页面注释列表末尾新建一个注释</summary>
        public Annotation(Page page, string subtype, Rect initRect)
        {
            Page = page;
            PdfDocument pdf = page.Document.Pdf;
            Dict = new PdfDictionary(pdf);
            Dict.Elements["/Type"] = new PdfName("/Annot");
            Dict.Elements["/Subtype"] = new PdfName("/" + subtype);
            Dict.Elements["/Rect"] = new PdfArray(pdf, new PdfReal(initRect.LLx), new PdfReal(initRect.LLy), new PdfReal(initRect.URx), new PdfReal(initRect.URy));
            Dict.Elements["/P"] = page.PdfPage.Reference;
            pdf.Internals.AddObject(Dict);
            page.Annots(true).Elements.Add(Dict.Reference);
            page.Document.Touch();
        }

        internal static Annotation Wrap(Page page, PdfDictionary dict)
        {
            switch (dict.Elements.GetName("/Subtype"))
            {
                case "/Link": return new LinkAnnotation(page, dict);
                case "/Line": return new LineAnnotation(page, dict);
                case "/Ink": return new InkAnnotation(page, dict);
                case "/PolyLine": return new PolyLineAnnotation(page, dict);
                default: return new Annotation(page, dict);
            }
        }

        public string Subtype => Dict.Elements.GetName("/Subtype").TrimStart('/');

        public PDFDict PDFDict => new PDFDict(Dict, Page.Document);

        public string Contents
        {
            get { return Dict.Elements.GetString("/Contents"); }
            set { Dict.Elements["/Contents"] = new PdfString(value ?? "", PdfStringEncoding.Unicode); Page.Document.Touch(); }
        }

        /// <summary>/C 颜色（RGB）</summary>
        public Color Color
        {
            get
            {
                PdfArray c = Dict.Elements.GetArray("/C");
                return c == null || c.Elements.Count != 3 ? null : new Color(c.Elements.GetReal(0), c.Elements.GetReal(1), c.Elements.GetReal(2));
            }
            set
            {
                Dict.Elements["/C"] = new PdfArray(Page.Document.Pdf, new PdfReal(value.R), new PdfReal(value.G), new PdfReal(value.B));
                Page.Document.Touch();
            }
        }
    }

    public class LinkAnnotation : Annotation
    {
        internal LinkAnnotation(Page page, PdfDictionary dict) : base(page, dict)
        {
        }

        public Action Action => Action.From(Dict.Elements.GetDictionary("/A"), Page.Document);

        public ViewDestination Destination => ViewDestination.From(Dict.Elements["/Dest"], Page.Document);
    }

    public class Action
    {
        internal Action()
        {
        }

        internal static Action From(PdfDictionary a, Document doc)
        {
            switch (a?.Elements.GetName("/S"))
            {
                case null:
                    return null;
                case "/URI":
                    return new URIAction { URI = a.Elements.GetString("/URI") };
                case "/GoTo":
                    return new GoToAction { Destination = ViewDestination.From(a.Elements["/D"], doc) };
                case "/GoToR":
                    return new RemoteGoToAction { FileSpecification = new FileSpecification(a.Elements["/F"]) };
                default:
                    return new Action();
            }
        }
    }

    public class URIAction : Action
    {
        public string URI { get; internal set; }
    }

    public class GoToAction : Action
    {
        public ViewDestination Destination { get; internal set; }
    }

    public class RemoteGoToAction : Action
    {
        public FileSpecification FileSpecification { get; internal set; }
    }

    public class FileSpecification
    {
        internal FileSpecification(PdfItem f)
        {
            f = f is PdfReference r ? r.Value : f;
            if (f is PdfDictionary d)
            {
                Path = d.Elements.ContainsKey("/UF") ? d.Elements.GetString("/UF") : d.Elements.GetString("/F");
            }
            else
            {
                Path = (f as PdfString)?.Value;
            }
        }

        public string Path { get; }
    }

    /// <summary>目标：页号（从 0 起）与显示方式 [page /XYZ left top zoom] 等</summary>
    public class ViewDestination
    {
        public int PageNumber { get; private set; }
        public string FitType { get; private set; }
        public Rect DestRect { get; private set; }
        public double Zoom { get; private set; }

        internal static ViewDestination From(PdfItem d, Document doc)
        {
            d = d is PdfReference r ? r.Value : d;
            if (d is PdfString || d is PdfName)
            {
                string name = d is PdfString s ? s.Value : ((PdfName)d).Value.TrimStart('/');
                PdfDictionary dests = doc.Pdf.Internals.Catalog.Elements.GetDictionary("/Dests");
                d = dests?.Elements["/" + name];
                d = d is PdfReference r2 ? r2.Value : d;
            }
            if (d is PdfDictionary dd)
            {
                d = dd.Elements["/D"];
            }
            if (!(d is PdfArray a) || a.Elements.Count < 2)
            {
                return null;
            }
            ViewDestination v = new ViewDestination { FitType = a.Elements.GetName(1).TrimStart('/') };
            PdfItem page = a.Elements[0];
            if (page is PdfInteger n)
            {
                v.PageNumber = n.Value;
            }
            else
            {
                v.PageNumber = -1;
                for (int i = 0; i < doc.Pdf.PageCount; i++)
                {
                    if (ReferenceEquals(doc.Pdf.Pages[i].Reference, page) || ReferenceEquals(doc.Pdf.Pages[i], (page as PdfReference)?.Value))
                    {
                        v.PageNumber = i;
                    }
                }
            }
            double[] num = new double[4];
            for (int i = 2; i < a.Elements.Count && i < 6; i++)
            {
                PdfItem x = a.Elements[i];
                num[i - 2] = x is PdfInteger xi ? xi.Value : x is PdfReal xr ? xr.Value : 0;
            }
            if (v.FitType == "XYZ")
            {
                v.DestRect = new Rect(num[0], num[1], num[0], num[1]);
                v.Zoom = num[2];
            }
            else if (v.FitType == "FitR")
            {
                v.DestRect = new Rect(num[0], num[1], num[2], num[3]);
            }
            return v;
        }
    }
}
