namespace DotNETViewerComponent
{
    /// <summary>
    /// 按保存的属性在页面上建批注
    /// </summary>
    public static class AnnotationFactory
    {
        public static Datalogics.PDFL.Annotation CreateAnnotation(ZentanorPDFDocument doc, Datalogics.PDFL.Page page, int index, AnnotationProperties properties)
        {
            Datalogics.PDFL.Annotation annotation = new Datalogics.PDFL.Annotation(page, properties.Subtype, properties.BoundingRect);
            System.Drawing.Color c = properties.ForeColor;
            annotation.Color = new Datalogics.PDFL.Color(c.R / 255d, c.G / 255d, c.B / 255d);
            annotation.Contents = properties.Contents ?? "";
            return annotation;
        }
    }
}
