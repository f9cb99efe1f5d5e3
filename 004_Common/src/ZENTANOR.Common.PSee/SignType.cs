/*
 * Four sign kinds numbered 0 to 3; File is the default.
 */
namespace ZENTANOR.Common.PSee
{
    public enum SignType
    {
        File,
        Simple,
        Multi,
        Project
    }
}
