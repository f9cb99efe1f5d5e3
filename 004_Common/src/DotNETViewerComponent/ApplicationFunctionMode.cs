/*
 * Enumerates seven function modes with explicit values 0 to 6, such as zoom, scroll and annotation
 * editing.
 */
namespace DotNETViewerComponent
{
    public enum ApplicationFunctionMode
    {
        ZoomMode = 0,
        MarqueeZoomMode = 1,
        ScrollMode = 2,
        TargetMode = 3,
        AnnotationEditMode = 4,
        AnnotationShapeCreateMode = 5,
        ZentanorViewMode = 6
    }
}
