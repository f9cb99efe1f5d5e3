/*
 * Bit flags for hit-test results that can combine, e.g. ShapeHit|GuideHit is 9.
 */
namespace DotNETViewerComponent
{
    using System;

    [Flags]
    public enum HitFlags
    {
        NoHit = 0,
        ShapeHit = 1,
        RectHit = 2,
        BorderHit = 4,
        GuideHit = 8
    }
}
