namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 登记对象的集合（EventBroker / EventTopicRegistry 只持有它，无处登记或读取）。
    /// </summary>
    public class ManagedObjectCollection<T> where T : class
    {
    }
}
