using System;

namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 提供事件处理的基本封装。
    /// </summary>
    /// <typeparam name="T">要包装事件参数的类型。</typeparam>
    public class EventArgs<T> : EventArgs
    {
        T _data;

        /// <summary>
        /// 初始化包含事件数据的 <see cref="EventArgs{T}"/>。
        /// </summary>
        /// <param name="data">事件处理程序要处理的信息。</param>
        public EventArgs(T data)
        {
            _data = data;
        }

        /// <summary>
        /// Returns the value passed to the constructor. There is no setter, so the payload cannot
        /// be replaced after the event is raised.
        /// </summary>
        public T Data
        {
            get { return _data; }
        }
    }
}
