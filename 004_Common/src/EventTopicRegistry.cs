/*
 * Keeps one process-wide collection of event topics in a static field. Every caller reaches the
 * same topics through the static property, whichever instance exists.
 */
namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 事件主题的共享集合
    /// </summary>
    internal class EventTopicRegistry
    {
        /// <summary>
        /// Created once when the class is initialized and never replaced. Readonly fixes only the
        /// reference, not the collection's contents.
        /// </summary>
        private static readonly ManagedObjectCollection<EventTopic> s_topics = new ManagedObjectCollection<EventTopic>();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EventTopicRegistry() { }

        /// <summary>
        /// 所有事件主题
        /// </summary>
        internal static ManagedObjectCollection<EventTopic> Topics
        {
            get { return s_topics; }
        }
    }
}
