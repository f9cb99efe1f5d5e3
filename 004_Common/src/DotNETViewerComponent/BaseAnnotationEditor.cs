using System.Drawing;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 编辑一个 PDF 批注：批注、所在页、序号与属性
    /// </summary>
    public class BaseAnnotationEditor
    {
        public BaseAnnotationEditor(Datalogics.PDFL.Annotation annotation, Datalogics.PDFL.Page page, int index)
        {
            Annotation = annotation;
            Page = page;
            Index = index;
            Properties = new AnnotationProperties(annotation.Subtype);
            Properties.Contents = annotation.Contents;
        }

        public Datalogics.PDFL.Annotation Annotation { get; private set; }

        public Datalogics.PDFL.Page Page { get; private set; }

        public int Index { get; private set; }

        public AnnotationProperties Properties { get; private set; }
    }

    /// <summary>
    /// 文字批注的编辑
    /// </summary>
    public class FreeTextAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "FreeText";

        public FreeTextAnnotationEditor(Datalogics.PDFL.Annotation annotation, Datalogics.PDFL.Page page, int index)
            : base(annotation, page, index)
        {
        }
    }
}
