/*
 * Callback that receives the removed key, its value and the CacheItemRemovedReason.
 */
namespace ZENTANOR.Common.Caching
{
    public interface IRemovedNotify
    {
        void Notify(string removedKey, object expiredValue, CacheItemRemovedReason removalReason);
    }
}
