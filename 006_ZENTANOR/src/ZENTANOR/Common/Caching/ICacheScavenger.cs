/*
 * The single entry point that starts a scavenging pass.
 */
namespace ZENTANOR.Common.Caching
{
    public interface ICacheScavenger
    {
        void StartScavenging();
    }
}
