/*
 * Ranks items for CacheItem.ScavengingPriority, and the values jump from 3 to 9.
 */
namespace ZENTANOR.Common.Caching
{
    public enum CacheItemPriority
    {
        None = 0,
        Low = 1,
        Normal = 2,
        High = 3,
        NotRemovable = 9,
    }
}
