/*
 * Menu kinds with None at -1 and All as the zero default.
 */
namespace ZENTANOR.Common.PSee
{
    using System.Runtime.CompilerServices;

    public enum RightMenuType
    {
        None = -1,
        All = 0,
        Sign = 1,
        Scan = 2,
        SubWindow = 3
    }
}
