/*
 * Adds a third typed payload, data3, to the two-payload web result. Every constructor forwards
 * state, message, data, data2, total or exception to the base constructor, and only the two
 * overloads that take a T3 argument set data3. On every other path data3 keeps the default value
 * of T3 until the property is assigned.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// http 请求结果
    /// </summary>
    /// <typeparam name="T1"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="T3"></typeparam>
    public class WebResult<T1, T2, T3> : WebResult<T1, T2>
    {
        /// <summary>
        /// 第三个数据结果
        /// </summary>
        protected T3 m_data3;

        public WebResult() { }
        public WebResult(WebResultState state) : base(state) { }
        public WebResult(string msg) : base(msg) { }
        public WebResult(WebResultState state, string msg) : base(state, msg) { }
        public WebResult(WebResultState state, string msg, T1 data) : base(state, msg, data) { }
        public WebResult(WebResultState state, string msg, T1 data, int total) : base(state, msg, data, total) { }
        public WebResult(WebResultState state, string msg, T1 data, T2 data2) : base(state, msg, data, data2) { }
        public WebResult(WebResultState state, string msg, T1 data, T2 data2, int total) : base(state, msg, data, data2, total) { }
        /// <summary>
        /// The base constructor used here takes no total, so the total stays as the base class
        /// leaves it in that case. Use the next overload to pass data3 together with a total.
        /// </summary>
        public WebResult(WebResultState state, string msg, T1 data, T2 data2, T3 data3) : base(state, msg, data, data2)
        {
            this.m_data3 = data3;
        }
        public WebResult(WebResultState state, string msg, T1 data, T2 data2, T3 data3, int total) : base(state, msg, data, data2, total)
        {
            this.m_data3 = data3;
        }
        public WebResult(Exception ex) : base(ex) { }
        /// <summary>
        /// Plain read/write access to m_data3. Nothing is validated or copied.
        /// </summary>
        public T3 data3
        {
            get
            {
                return this.m_data3;
            }
            set
            {
                this.m_data3 = value;
            }
        }
    }
}
