/*
 * Wraps a BaseResult with a typed data payload: each constructor passes state, message or
 * exception to the base, and two of them also store data, which the Data property can read or
 * replace later.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class BaseResult<T>:BaseResult
    {
        #region 字段

        /// <summary>
        /// 结果返回的数据
        /// </summary>
        protected T m_data;

        #endregion

        #region 公有函数
        /// <summary>
        /// Constructors that take no data leave m_data at default(T), so Data is null for reference
        /// types.
        /// </summary>
        public BaseResult() : base()
        {
        }

        public BaseResult(BaseResultState state) : base(state)
        {
        }

        public BaseResult(string msg) : base(msg)
        {
        }

        public BaseResult(BaseResultState state, string msg) : base(state, msg)
        {
        }

        public BaseResult(BaseResultState state, string msg, T data) : base(state, msg)
        {
            m_data = data;
        }

        public BaseResult(Exception ex) : base(ex)
        {
        }

        /// <summary>
        /// The exception goes to the base constructor, and the data is still kept alongside it.
        /// </summary>
        public BaseResult(Exception ex, T data) : base(ex)
        {
            m_data = data;
        }

        /// <summary>
        /// 结果的数据
        /// </summary>
        public T Data
        {
            get { return m_data; }
            set { m_data = value; }
        }

        #endregion
    }
}
