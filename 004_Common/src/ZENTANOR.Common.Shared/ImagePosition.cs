/*
 * Seven anchor positions for an image, LeftTop being the default 0.
 */
namespace ZENTANOR.Common.Shared
{
    public enum ImagePosition
    {
        LeftTop,
        LeftBottom,
        RightTop,
        RigthBottom,
        TopMiddle,
        BottomMiddle,
        Center
    }
}
