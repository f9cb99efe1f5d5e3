using System.Collections.Generic;
using System.Linq;
using PDFL = Datalogics.PDFL;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 按属性在页面上建批注（圆、矩形、直线、笔迹、折线，其余按类型名建普通批注），并把属性写进批注
    /// </summary>
    public static class AnnotationFactory
    {
        public static PDFL.Annotation CreateAnnotation(ZentanorPDFDocument doc, PDFL.Page page, int index, AnnotationProperties properties)
        {
            PDFL.Rect rect = properties.BoundingRect;
            PDFL.Annotation annotation;
            switch (properties.Subtype)
            {
                case "Circle":
                    annotation = new PDFL.CircleAnnotation(page, rect);
                    break;
                case "Square":
                    annotation = new PDFL.SquareAnnotation(page, rect);
                    break;
                case "Line":
                    annotation = new PDFL.LineAnnotation(page, rect, properties.StartPoint, properties.EndPoint);
                    break;
                case "Ink":
                    annotation = new PDFL.InkAnnotation(page, rect);
                    break;
                case "PolyLine":
                    annotation = new PDFL.PolyLineAnnotation(page, rect, properties.Vertices ?? new List<PDFL.Point> { properties.StartPoint, properties.EndPoint });
                    break;
                default:
                    annotation = new PDFL.Annotation(page, properties.Subtype, rect);
                    break;
            }
            Write(annotation, properties);
            return annotation;
        }

        /// <summary>
        /// 属性写进批注：外框、颜色、线宽、线型、填充、内容、几何；再重写外观
        /// </summary>
        public static void Write(PDFL.Annotation annotation, AnnotationProperties properties)
        {
            annotation.Rect = properties.BoundingRect;
            annotation.Color = BaseAnnotationEditor.ToPdfColor(properties.ForeColor);
            annotation.Width = properties.LineWidth;
            annotation.DashPattern = properties.Solid || properties.DashPattern == null ? new double[0] : properties.DashPattern;
            annotation.InteriorColor = properties.HasFill ? BaseAnnotationEditor.ToPdfColor(properties.InteriorColor) : null;
            annotation.Contents = properties.Contents ?? "";
            if (!string.IsNullOrEmpty(properties.Title))
            {
                annotation.Title = properties.Title;
            }
            if (annotation is PDFL.LineAnnotation)
            {
                ((PDFL.LineAnnotation)annotation).StartPoint = properties.StartPoint;
                ((PDFL.LineAnnotation)annotation).EndPoint = properties.EndPoint;
            }
            if (annotation is PDFL.PolyLineAnnotation && properties.Vertices != null)
            {
                ((PDFL.PolyLineAnnotation)annotation).Vertices = properties.Vertices;
            }
            PDFL.InkAnnotation ink = annotation as PDFL.InkAnnotation;
            if (ink != null && properties.Scribbles != null)
            {
                while (ink.NumScribbles > 0)
                {
                    ink.RemoveScribble(0);
                }
                foreach (IList<PDFL.Point> scribble in properties.Scribbles.Where(s => s.Count > 0))
                {
                    ink.AddScribble(scribble);
                }
            }
            annotation.GenerateAppearance();
        }
    }
}
