/*
 * Chooses passing by value or by reference, numbered from 1 so 0 matches no member.
 */
namespace DotNETViewerComponent
{
    public enum ModelPass
    {
        ByValue = 1,
        ByRef = 2
    }
}
