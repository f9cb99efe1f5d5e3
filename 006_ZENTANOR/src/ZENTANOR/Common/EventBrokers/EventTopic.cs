namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 事件主题（EventBroker / EventTopicRegistry 集合的元素类型；无处创建）。
    /// </summary>
    public class EventTopic
    {
    }
}
