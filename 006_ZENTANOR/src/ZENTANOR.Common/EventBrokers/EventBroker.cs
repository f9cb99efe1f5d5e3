/*
 * Keeps one static EventTopic collection shared by the whole process, which code inside the
 * assembly reaches through EventTopics.
 */
namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// EventBroker 的不可访问类。
    /// </summary>
    class EventBroker
    {
        private static readonly ManagedObjectCollection<EventTopic> topics = new ManagedObjectCollection<EventTopic>();
        internal static ManagedObjectCollection<EventTopic> EventTopics
        {
            get { return topics; }
        }
    }
}
