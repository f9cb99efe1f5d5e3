/*
 * Four corners listed clockwise from LeftTop, with values 0 to 3.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum InsertLocations
    {
        LeftTop,
        RightTop,
        RightBottom,
        LeftBottom
    }
}
