/*
 * Defines the result object that web methods return as JSON: a numeric state and a message, plus
 * generic forms that add data2 and data3 on top of WebResult<T1>. The state is stored as an int
 * but set from WebResultState. A business-layer BaseResult is translated by collapsing its state
 * to either Default or Process_Failed and copying its message. Constructors in the generic forms
 * pass what their base accepts and store only their own new slot.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 用于实现Web项目提交Json数据返回参数对象
    /// </summary>
    /// <remarks>
    /// 除参数外，所有的属性名，必须全部为小写
    /// </remarks>  
    public class WebResult
    {
        #region 属性
        /// <summary>
        /// Kept as an int so it serializes as a plain number. GetWebResultState casts it back, and
        /// any int passes through the cast unchanged, even one with no named WebResultState member.
        /// </summary>
        protected int m_state;
        /// <summary>
        /// 方法执行后返回的状态值
        /// </summary>
        public int state
        {
            get { return m_state; }
            set { m_state = value; }
        }

        protected string m_message;
        /// <summary>
        /// 方法执行后返回的消息提示
        /// </summary>
        public string message
        {
            get { return m_message; }
            set { m_message = value; }
        }
        #endregion

        #region 构造
        public WebResult()
        {
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="state">系统默认状态值</param>
        public WebResult(WebResultState state)
        {
            m_state = (int)state;
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="msg">Message</param>
        public WebResult(string msg)
        {
            m_message = msg;
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="state">系统默认状态值</param>
        /// <param name="msg">Message</param>
        public WebResult(WebResultState state, string msg)
        {
            m_state = (int)state;
            m_message = msg;
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="bllResult">业务层返回结果，取其状态及消息</param>
        public WebResult(BaseResult bllResult)
        {
            // A null bllResult leaves state at 0 and message null instead of throwing.
            if (bllResult != null)
                SetResult(bllResult);
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <remarks>State默认值为ErrorWebService，Message为异常信息</remarks>
        public WebResult(Exception ex)
        {
            // The state is set even when ex is null; in that case the message stays null.
            m_state = (int)WebResultState.ErrorWebService;
            if (ex != null)
                m_message = ex.Message;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 获取当前状态
        /// </summary>
        /// <returns></returns>
        public WebResultState GetWebResultState()
        {
            return (WebResultState)m_state;
        }
        /// <summary>
        /// Only BaseResultState.Default maps to WebResultState.Default. Every other business state
        /// becomes Process_Failed, so different kinds of failure can no longer be told apart from
        /// the state alone.
        /// </summary>
        public void SetState(BaseResultState bllState)
        {
            if (bllState == BaseResultState.Default)
            {
                m_state = (int)WebResultState.Default;
            }
            else
            {
                m_state = (int)WebResultState.Process_Failed;
            }
        }
        /// <summary>
        /// 将BaseResult的状态及消息赋值给WebResult
        /// </summary>
        /// <param name="bllResult"></param>
        public void SetResult(BaseResult bllResult)
        {
            // State is read without a null check; only the constructor guards against a null
            // bllResult, so direct callers must pass a non-null one.
            SetState(bllResult.State);
            this.message = bllResult.Message;
        }
        #endregion
    }


    /// <summary>
    /// Adds a second payload slot; data and total are forwarded to WebResult&lt;T1&gt;.
    /// </summary>
    public class WebResult<T1, T2> : WebResult<T1>
    {
        #region 属性
        protected T2 m_data2;
        /// <summary>
        /// 方法执行完成后返回的第二个值
        /// </summary>
        public T2 data2
        {
            get { return m_data2; }
            set { m_data2 = value; }
        }
        #endregion

        #region 构造
        public WebResult()
            : base()
        {

        }

        public WebResult(WebResultState state)
            : base(state)
        {

        }

        public WebResult(string msg)
            : base(msg)
        {

        }

        public WebResult(WebResultState state, string msg)
            : base(state, msg)
        {

        }
        public WebResult(WebResultState state, string msg, T1 data)
            : base(state, msg, data)
        {

        }
        public WebResult(WebResultState state, string msg, T1 data, int total)
            : base(state, msg, data, total)
        {

        }
        /// <summary>
        /// data2 is assigned here after base(state, msg, data) has run.
        /// </summary>
        public WebResult(WebResultState state, string msg, T1 data, T2 data2)
            : base(state, msg, data)
        {
            m_data2 = data2;
        }

        /// <summary>
        /// Same as the form above, with total also forwarded to the base.
        /// </summary>
        public WebResult(WebResultState state, string msg, T1 data, T2 data2, int total)
            : base(state, msg, data, total)
        {
            m_data2 = data2;
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <remarks>State默认值为ErrorWebService，Message为异常信息</remarks>
        public WebResult(Exception ex)
            : base(ex)
        {
        }
        #endregion
    }

    /// <summary>
    /// Adds data3; constructors without a T3 argument leave it at its type default.
    /// </summary>
    public class WebResult<T1, T2, T3> : WebResult<T1, T2>
    {
        #region 属性
        protected T3 m_data3;
        /// <summary>
        /// 方法执行完成后返回的第三个值
        /// </summary>
        public T3 data3
        {
            get { return m_data3; }
            set { m_data3 = value; }
        }
        #endregion

        #region 构造
        public WebResult()
            : base()
        {

        }

        public WebResult(WebResultState state)
            : base(state)
        {

        }

        public WebResult(string msg)
            : base(msg)
        {

        }

        public WebResult(WebResultState state, string msg)
            : base(state, msg)
        {

        }
        public WebResult(WebResultState state, string msg, T1 data)
            : base(state, msg, data)
        {

        }
        public WebResult(WebResultState state, string msg, T1 data, int total)
            : base(state, msg, data, total)
        {

        }
        public WebResult(WebResultState state, string msg, T1 data, T2 data2)
            : base(state, msg, data, data2)
        {

        }

        public WebResult(WebResultState state, string msg, T1 data, T2 data2, int total)
            : base(state, msg, data, data2, total)
        {

        }

        public WebResult(WebResultState state, string msg, T1 data, T2 data2, T3 data3)
            : base(state, msg, data, data2)
        {
            m_data3 = data3;
        }

        /// <summary>
        /// data, data2 and total travel up the chain, where WebResult&lt;T1,T2&gt; stores data2;
        /// only data3 is set here.
        /// </summary>
        public WebResult(WebResultState state, string msg, T1 data, T2 data2, T3 data3, int total)
            : base(state, msg, data, data2, total)
        {
            m_data3 = data3;
        }
        /// <summary>
        /// 初始化WebResult
        /// </summary>
        /// <param name="ex">异常信息</param>
        /// <remarks>State默认值为ErrorWebService，Message为异常信息</remarks>
        public WebResult(Exception ex)
            : base(ex)
        {
        }
        #endregion
    }
}
