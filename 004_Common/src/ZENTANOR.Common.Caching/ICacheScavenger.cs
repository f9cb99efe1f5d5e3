/*
 * Single-method contract for starting a scavenging pass over the cache.
 */
namespace ZENTANOR.Common.Caching
{
    using System.Runtime.CompilerServices;

    public interface ICacheScavenger
    {
        void StartScavenging();
    }
}
