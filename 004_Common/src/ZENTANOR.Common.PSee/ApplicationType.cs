/*
 * None is -1, so it stays apart from All, which is the zero default.
 */
namespace ZENTANOR.Common.PSee
{
    public enum ApplicationType
    {
        None = -1,
        All = 0,
        CheckDrawing = 1,
        OnlySign = 2,
        OnlyScan = 3,
        Customized = 4
    }
}
