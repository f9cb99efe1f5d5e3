/*
 * Scavenging priorities 0 to 3, with NotRemovable set apart at 9.
 */
namespace ZENTANOR.Common.Caching
{
    public enum CacheItemPriority
    {
        None,
        Low,
        Normal,
        High,
        NotRemovable = 9
    }
}
