/*
 * Holds an outcome code, a message and, in the generic forms, one or two data payloads plus a
 * total count. The code is stored as a plain int taken from WebResultState. Business-layer results
 * reach it through SetResult, which turns every state other than success into Error. Each generic
 * level adds fields and passes its constructors down to the level below.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    public class WebResult
    {
        /// <summary>
        /// Held as an int rather than a WebResultState, so the state property exposes the raw
        /// number and GetWebResultState casts it back without a range check.
        /// </summary>
        protected int m_state;
        protected string m_message;

        public WebResult()
        {
        }

        public WebResult(WebResultState state)
        {
            m_state = (int)state;
        }

        public WebResult(string msg)
        {
            m_message = msg;
        }

        public WebResult(WebResultState state, string msg)
        {
            m_state = (int)state;
            m_message = msg;
        }

        /// <summary>
        /// A null result leaves the defaults: state 0 and a null message.
        /// </summary>
        public WebResult(BaseResult bllResult)
        {
            if (bllResult != null)
            {
                SetResult(bllResult);
            }
        }

        /// <summary>
        /// The state is Exception even when ex is null; only the message depends on ex.
        /// </summary>
        public WebResult(Exception ex)
        {
            m_state = (int)WebResultState.Exception;
            if (ex != null) m_message = ex.Message;
        }

        public int state
        {
            get { return m_state; }
            set { m_state = value; }
        }

        public string message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public WebResultState GetWebResultState()
        {
            return (WebResultState)m_state;
        }

        /// <summary>
        /// Only BaseResultState.Success maps to WebResultState.Success; every other value becomes
        /// Error.
        /// </summary>
        public void SetState(BaseResultState bllState)
        {
            switch (bllState)
            {
                case BaseResultState.Success: m_state = (int)WebResultState.Success; break;
                default: m_state = (int)WebResultState.Error; break;
            }
        }

        public void SetResult(BaseResult bllResult)
        {
            SetState(bllResult.State);
            message = bllResult.Message;
        }
    }

    public class WebResult<T1> : WebResult
    {

        protected T1 m_data;
        /// <summary>
        /// Set independently of data; it stays 0 unless the constructor that takes total or the
        /// property sets it.
        /// </summary>
        protected int m_total;

        public WebResult()
        {
        }

        public WebResult(WebResultState state) : base(state) { }

        public WebResult(string msg) : base(msg) { }

        public WebResult(WebResultState state, string msg) : base(state, msg) { }

        public WebResult(WebResultState state, string msg, T1 data) : base(state, msg)
        {
            this.m_data = data;
        }

        public WebResult(WebResultState state, string msg, T1 data, int total) : base(state, msg)
        {
            this.m_data = data;
            this.m_total = total;
        }

        /// <summary>
        /// Runs the parameterless base constructor, then copies the state and message when
        /// bllResult is not null.
        /// </summary>
        public WebResult(BaseResult bllResult)
        {
            if (bllResult != null)
            {
                SetResult(bllResult);
            }
        }

        public WebResult(Exception ex) : base(ex) { }

        public T1 data
        {
            get { return m_data; }
            set { m_data = value; }
        }

        public int total
        {
            get { return m_total; }
            set { m_total = value; }
        }
    }

    /// <summary>
    /// Adds a second payload. It has no constructor that takes a BaseResult, so such a result must
    /// be applied with SetResult after construction.
    /// </summary>
    public class WebResult<T1, T2> : WebResult<T1>
    {
        protected T2 m_data2;

        public WebResult()
        {
        }

        public WebResult(WebResultState state) : base(state) { }

        public WebResult(string msg) : base(msg) { }

        public WebResult(WebResultState state, string msg) : base(state, msg) { }

        public WebResult(WebResultState state, string msg, T1 data) : base(state, msg, data) { }

        public WebResult(WebResultState state, string msg, T1 data, int total) : base(state, msg, data, total) { }

        public WebResult(WebResultState state, string msg, T1 data, T2 data2) : base(state, msg, data)
        {
            this.m_data2 = data2;
        }

        public WebResult(WebResultState state, string msg, T1 data, T2 data2, int total) : base(state, msg, data, total)
        {
            this.m_data2 = data2;
        }

        public WebResult(Exception ex) : base(ex) { }

        public T2 data2
        {
            get { return m_data2; }
            set { m_data2 = value; }
        }
    }
}
