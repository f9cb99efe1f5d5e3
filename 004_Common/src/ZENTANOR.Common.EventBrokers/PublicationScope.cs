/*
 * Publication scope with a single member, Global, which is also the default 0.
 */
namespace ZENTANOR.Common.EventBrokers
{
    public enum PublicationScope
    {
        Global
    }
}
