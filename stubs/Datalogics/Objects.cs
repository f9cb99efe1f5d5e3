// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: PDF objects over PDFsharp items.
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;

namespace Datalogics.PDFL
{
    public class PDFObject
    {
        internal PDFObject(PdfItem item)
        {
            Item = item;
        }

        internal PdfItem Item { get; }

        internal static PDFObject From(PdfItem item, Document doc)
        {
            if (item is PdfReference r)
            {
                item = r.Value;
            }
            if (item == null)
            {
                return null;
            }
            if (item is PdfName n)
            {
                return new PDFName(n);
            }
            if (item is PdfBoolean b)
            {
                return new PDFBoolean(b);
            }
            if (item is PdfDictionary d)
            {
                return new PDFDict(d, doc);
            }
            return new PDFObject(item);
        }
    }

    public class PDFName : PDFObject
    {
        internal PDFName(PdfName n) : base(n)
        {
        }

        public PDFName(string value, Document doc, bool indirect) : base(new PdfName("/" + value))
        {
        }

        /// <summary>名字的文字（不带斜杠）</summary>
        public string Value => ((PdfName)Item).Value.Substring(1);
    }

    public class PDFBoolean : PDFObject
    {
        internal PDFBoolean(PdfBoolean b) : base(b)
        {
        }

        public PDFBoolean(bool value, Document doc, bool indirect) : base(new PdfBoolean(value))
        {
        }

        public bool Value => ((PdfBoolean)Item).Value;
    }

    public class PDFDict : PDFObject
    {
        private readonly Document _doc;

        internal PDFDict(PdfDictionary dict, Document doc) : base(dict)
        {
            _doc = doc;
        }

        private PdfDictionary Dict => (PdfDictionary)Item;

        private static string Key(string key)
        {
            return key.StartsWith("/") ? key : "/" + key;
        }

        public void Put(string key, PDFObject value)
        {
            Dict.Elements[Key(key)] = value.Item;
            _doc?.Touch();
        }

        /// <summary>取键值；没有该键时返回 null</summary>
        public PDFObject Get(string key)
        {
            return From(Dict.Elements[Key(key)], _doc);
        }

        public void Remove(string key)
        {
            Dict.Elements.Remove(Key(key));
            _doc?.Touch();
        }
    }
}
