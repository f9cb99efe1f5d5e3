/*
 * Fit choices numbered 0 to 2: none, fit to width, or fit whole page.
 */
namespace DotNETViewerComponent
{
    public enum FitModes
    {
        FitNone = 0,
        FitWidth = 1,
        FitPage = 2
    }
}
