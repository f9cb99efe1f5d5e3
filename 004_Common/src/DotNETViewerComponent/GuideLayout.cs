/*
 * Flags enum where N=1, E=2, S=4 and W=8, and every member other than Nothing is their bitwise OR,
 * e.g. NE = 1|2 = 3 and All = 15.
 */
namespace DotNETViewerComponent
{
    using System;

    [Flags]
    public enum GuideLayout
    {
        Nothing = 0,
        N = 1,
        NE = 3,
        E = 2,
        SE = 6,
        S = 4,
        SW = 12,
        W = 8,
        NW = 9,
        WE = 10,
        NS = 5,
        All = 15
    }
}
