/*
 * Web call outcomes 0 to 3, with Other set apart at 100.
 */
namespace ZENTANOR.Common.Shared
{
    public enum WebResultState
    {
        Success,
        Failed,
        UnLogin,
        NoPermission,
        Other = 100
    }
}
