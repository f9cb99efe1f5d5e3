namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 事件主题（按名称登记在 EventBroker / EventTopicRegistry 中）。
    /// </summary>
    public class EventTopic
    {
        public EventTopic(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
