/*
 * Two-valued switch: highlighting is value 0 and no highlighting is value 1.
 */
namespace DotNETViewerComponent
{
    public enum ApplicationHighlight
    {
        Highlight = 0,
        NoHighlight = 1
    }
}
