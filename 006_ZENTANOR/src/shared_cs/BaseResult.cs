/*
 * Extends the result hierarchy with BaseResult<T1,T2,T3> and BaseResult<T1,T2,T3,T4>, each adding
 * one more payload slot on top of BaseResult<T1,T2>. Every constructor forwards the arguments its
 * base accepts and stores only the new slot itself, so the base chain sets state, message and the
 * earlier data slots. Constructors that take fewer data values leave the later slots at their type
 * default.
 */
using System;
using Newtonsoft.Json;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 基于业务层(B)的返回类。
    /// </summary>
    /// <typeparam name="T1"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="T3"></typeparam>
    public class BaseResult<T1, T2, T3> : BaseResult<T1, T2>
    {
        #region 属性
        /// <summary>
        /// Protected so that the four-slot subclass can assign it directly in its own constructors.
        /// </summary>
        protected T3 m_data3;
        /// <summary>
        /// 方法返回的第三个Data值
        /// </summary>
        public T3 Data3
        {
            get { return m_data3; }
            set { m_data3 = value; }
        }
        #endregion

        #region 构造
        public BaseResult()
            : base()
        {

        }

        public BaseResult(BaseResultState state)
            : base(state)
        {

        }

        public BaseResult(string msg)
            : base(msg)
        {

        }

        public BaseResult(BaseResultState state, string msg)
            : base(state, msg)
        {

        }
        public BaseResult(BaseResultState state, string msg, T1 data)
            : base(state, msg, data)
        {

        }

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2)
            : base(state, msg, data, data2)
        {

        }
        /// <summary>
        /// data and data2 are passed up the chain, and data3 is assigned here after the base
        /// constructor has run.
        /// </summary>
        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3)
            : base(state, msg, data, data2)
        {
            m_data3 = data3;
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <remarks>State默认值为Exception，Message为异常信息</remarks>
        public BaseResult(Exception ex)
            : base(ex)
        {
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data)
            : base(ex, data)
        {

        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data, T2 data2)
            : base(ex, data, data2)
        {

        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3)
            : base(ex, data, data2)
        {
            // Same split as the state form: ex and the first two values go to the base, and data3
            // is stored here.
            m_data3 = data3;
        }
        #endregion

    }

    /// <summary>
    /// Four-slot result that adds Data4 and otherwise mirrors the three-slot constructors.
    /// </summary>
    public class BaseResult<T1, T2, T3, T4> : BaseResult<T1, T2, T3>
    {
        #region 属性
        protected T4 m_data4;
        /// <summary>
        /// 方法返回的第4个Data值
        /// </summary>
        public T4 Data4
        {
            get { return m_data4; }
            set { m_data4 = value; }
        }
        #endregion

        #region 构造
        public BaseResult()
            : base()
        {

        }

        public BaseResult(BaseResultState state)
            : base(state)
        {

        }

        public BaseResult(string msg)
            : base(msg)
        {

        }

        public BaseResult(BaseResultState state, string msg)
            : base(state, msg)
        {

        }
        public BaseResult(BaseResultState state, string msg, T1 data)
            : base(state, msg, data)
        {

        }

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2)
            : base(state, msg, data, data2)
        {

        }
        /// <summary>
        /// Forwards data3 to the three-slot constructor, which stores it, so nothing is left to set
        /// here.
        /// </summary>
        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3)
            : base(state, msg, data, data2, data3)
        {
        }
        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3, T4 data4)
            : base(state, msg, data, data2, data3)
        {
            m_data4 = data4;
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <remarks>State默认值为Exception，Message为异常信息</remarks>
        public BaseResult(Exception ex)
            : base(ex)
        {
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data)
            : base(ex, data)
        {
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data, T2 data2)
            : base(ex, data, data2)
        {

        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3)
            : base(ex, data, data2)
        {
            // Writes the inherited protected field directly instead of calling base(ex, data,
            // data2, data3); the object ends in the same state either way.
            m_data3 = data3;
        }
        /// <summary>
        /// 初始化BaseResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <param name="data">返回数据</param>
        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3, T4 data4)
            : base(ex, data, data2, data3)
        {
            // Only Data4 is stored here, because the three-slot exception constructor has already
            // set Data3.
            m_data4 = data4;
        }
        #endregion

    }

}
