/*
 * Chooses a built-in title, the default 0, or a custom one.
 */
namespace ZENTANOR.Common.PSee
{
    public enum CommentTitleType
    {
        BuiltInTitle,
        CustomTitle
    }
}
