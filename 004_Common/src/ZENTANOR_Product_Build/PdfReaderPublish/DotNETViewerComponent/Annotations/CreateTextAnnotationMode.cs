/*
 * Places a text annotation with a single left click. The first press on a page creates the
 * annotation through docView and marks the mode captured, and the matching left release switches
 * docView to AnnotationEditMode. Presses outside any page are ignored while nothing is captured.
 */
using System.Drawing;
using System.Windows.Forms;
using Datalogics.PDFL;
using Point = System.Drawing.Point;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;

namespace DotNETViewerComponent
{
    public class CreateTextAnnotationMode : CreateAnnotationMode
    {
        public CreateTextAnnotationMode(DocumentView view, string annoSubType) : base(view, annoSubType)
        {
        }
        public override void MouseDown(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                int pageNumber = docView.GetPageByCoord(location);
                // Once captured, further presses create nothing, because the creation block below
                // checks captured again.
                if (!captured && pageNumber == -1)
                {
                    return;
                }

                if (!captured)
                {
                    captured = true;
                    capturedPage = pageNumber;
                    Datalogics.PDFL.Point pdfPoint = docView.ViewToPdf(location, pageNumber);
                    // The initial box is a 26-unit square whose lower-left corner sits one unit
                    // below and to the left of the click; e.g. a click at PDF point (100, 200)
                    // gives corners (99, 199) and (125, 225).
                    Rect pdfRect = new Rect(pdfPoint.H - 1, pdfPoint.V - 1, pdfPoint.H + 25, pdfPoint.V + 25);
                    properties.BoundingRect = pdfRect;
                    BaseAnnotationEditor annotationEditor = docView.CreateAnnotation(pageNumber, properties);
                    capturedGuide = annotationEditor.Guides[2];
                    docView.Invalidate();
                }
            }
        }

        public override void MouseUp(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            if (e.Button == MouseButtons.Left && captured)
            {
                docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
            }
        }

        public override void MouseMove(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            // The cursor is updated on every move, but docView is repainted only after capture.
            SetCursor(location, captured);
            if (!captured)
            {
                return;
            }

            docView.Invalidate();
        }
    }
}
