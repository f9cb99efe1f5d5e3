/*
 * Matches DotNETViewerComponent.ModelPass member for member, yet is a distinct type, so values
 * need casting between the two.
 */
namespace ZENTANOR.Common.PSee
{
    public enum ModelPass
    {
        ByValue = 1,
        ByRef = 2
    }
}
