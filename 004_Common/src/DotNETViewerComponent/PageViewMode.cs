/*
 * Page display modes 0 to 2, so the default value is continuousPage.
 */
namespace DotNETViewerComponent
{
    public enum PageViewMode
    {
        continuousPage,
        singlePage,
        notApplicable
    }
}
