namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 事件广播范围。
    /// </summary>
    public enum PublicationScope
    {
        /// <summary>
        /// 表示事件是全局公开。
        /// </summary>
        Global
    }
}
