/*
 * Mutable value type pairing a bounding Rectangle with an integer Y indent.
 */
namespace DotNETViewerComponent
{
    using System.Drawing;

    public struct PageInfo
    {
        public Rectangle boundingRectangle;
        public int indentY;
    }
}
