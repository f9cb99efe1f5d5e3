// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: the document outline (/Outlines) read over PDFsharp.
using PdfSharp.Pdf;

namespace Datalogics.PDFL
{
    /// <summary>书签：标题、第一个子书签、下一个同级书签与动作</summary>
    public class Bookmark
    {
        private readonly PdfDictionary _dict;
        private readonly Document _doc;

        internal Bookmark(PdfDictionary dict, Document doc)
        {
            _dict = dict;
            _doc = doc;
        }

        public string Title => _dict?.Elements.GetString("/Title") ?? "";

        public Bookmark FirstChild => Item("/First");

        public Bookmark Next => Item("/Next");

        /// <summary>书签的动作；只有 /Dest 时为转到该目标的 GoToAction</summary>
        public Action Action
        {
            get
            {
                if (_dict == null)
                {
                    return null;
                }
                PdfDictionary a = PDFObject.From(_dict.Elements["/A"], _doc)?.Item as PdfDictionary;
                if (a != null)
                {
                    return Action.From(a, _doc);
                }
                ViewDestination d = ViewDestination.From(_dict.Elements["/Dest"], _doc);
                return d == null ? null : new GoToAction { Destination = d };
            }
        }

        private Bookmark Item(string key)
        {
            PdfDictionary d = PDFObject.From(_dict?.Elements[key], _doc)?.Item as PdfDictionary;
            return d == null ? null : new Bookmark(d, _doc);
        }
    }
}
