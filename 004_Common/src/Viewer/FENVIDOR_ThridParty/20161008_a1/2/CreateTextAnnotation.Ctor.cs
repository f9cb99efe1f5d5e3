using Datalogics.PDFL;
using DotNETViewerComponent;

namespace CreateTextAnnotation
{
    public partial class TextAnnotation
    {
        /// <summary>
        /// 在页面上新建一个文字注释（Text），内容为 contents
        /// </summary>
        public TextAnnotation(ZentanorPDFDocument document, Page page, Rect rect, string contents)
            : base(page, "Text", rect)
        {
            _document = document;
            Contents = contents;
        }
    }
}
