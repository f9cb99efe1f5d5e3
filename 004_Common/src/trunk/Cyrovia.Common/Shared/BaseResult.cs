/*
 * A result envelope that pairs a BaseResultState and a message with up to four typed payloads, one
 * class per arity. Each generic class derives from the one with one fewer type parameter and adds
 * a single protected field with a matching property. Its constructors forward to the base, so
 * state, message and earlier payloads are set there first. Constructors taking an Exception mark
 * the result Failed and copy the exception's message. Every property stays settable afterwards, so
 * a result can be built empty and filled in later.
 */
using System.Security.Cryptography;
using System.Windows.Forms;
using System;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Constructors that omit the state leave it at the default value of BaseResultState.
    /// </summary>
    public class BaseResult
    {
        protected string m_message;
        protected BaseResultState m_state;

        public BaseResult()
        {

        }

        public BaseResult(BaseResultState state)
        {
            m_state = state;
        }

        /// <summary>
        /// Message-only construction leaves State at the enum default, which need not be Failed.
        /// </summary>
        public BaseResult(string msg)
        {
            m_message = msg;
        }

        public BaseResult(BaseResultState state, string msg)
        {
            m_state = state;
            m_message = msg;
        }

        public BaseResult(Exception ex)
        {
            // Only ex.Message is kept, not the stack trace or inner exceptions; a null ex throws
            // NullReferenceException here.
            m_state = BaseResultState.Failed;
            m_message = ex.Message;
        }

        public string Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public BaseResultState State
        {
            get { return m_state; }
            set { m_state = value; }
        }
    }


    /// <summary>
    /// Adds the first payload; when a constructor does not take it, Data holds default(T), which is
    /// null for reference types.
    /// </summary>
    public class BaseResult<T> : BaseResult
    {
        protected T m_data;

        public BaseResult()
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

        public BaseResult(BaseResultState state, string msg, T data)
            : base(state, msg)
        {
            // Data is stored after the base constructor has already set state and message.
            m_data = data;
        }

        public BaseResult(Exception ex) : base(ex)
        { 
        }

        /// <summary>
        /// Keeps partial data alongside a failure, so callers should read State before relying on
        /// Data.
        /// </summary>
        public BaseResult(Exception ex,T data)
            : base(ex)
        {
            m_data = data;
        }
        public T Data
        {
            get { return m_data; }
            set { m_data = value; }
        }
    }

    /// <summary>
    /// Second level; Data2 is set only by constructors that take data2, so the others leave
    /// default(T2).
    /// </summary>
    public class BaseResult<T1, T2> : BaseResult<T1>
    {
        protected T2 m_data2;

        public BaseResult()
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

        /// <summary>
        /// Delegates entirely to the one-payload level; no constructor here sets data2 without
        /// data.
        /// </summary>
        public BaseResult(BaseResultState state, string msg, T1 data)
            : base(state, msg, data)
        {

        }

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2)
            : base(state, msg, data)
        {
            m_data2 = data2;
        }

        public BaseResult(Exception ex)
            : base(ex)
        { 
        }

        public BaseResult(Exception ex, T1 data)
            : base(ex,data)
        { 
        }

        public BaseResult(Exception ex, T1 data, T2 data2)
            : base(ex,data)
        {
            m_data2 = data2;
        }

        public T2 Data2
        {
            get { return m_data2; }
            set { m_data2 = value; }
        }
    }

    /// <summary>
    /// Third level, built the same way: each constructor hands earlier arguments to
    /// BaseResult&lt;T1, T2&gt; and then stores data3.
    /// </summary>
    public class BaseResult<T1, T2, T3> : BaseResult<T1, T2>
    {
        protected T3 m_data3;

        public BaseResult()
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

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3)
            : base(state, msg, data, data2)
        {
            m_data3 = data3;
        }

        public BaseResult(Exception ex)
            : base(ex)
        { 
        }

        public BaseResult(Exception ex, T1 data)
            : base(ex,data)
        { 
        }

        /// <summary>
        /// data2 travels down the chain and is stored by BaseResult&lt;T1, T2&gt; after the
        /// Exception constructor has set Failed.
        /// </summary>
        public BaseResult(Exception ex, T1 data, T2 data2)
            : base(ex,data,data2)
        {
        }

        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3)
            : base(ex,data,data2)
        {
            m_data3 = data3;
        }

        public T3 Data3
        {
            get { return m_data3; }
            set { m_data3 = value; }
        }
    }

    /// <summary>
    /// Fourth and last level of the chain, adding Data4.
    /// </summary>
    public class BaseResult<T1, T2, T3, T4> : BaseResult<T1, T2, T3>
    {
        protected T4 m_data4;

        public BaseResult() 
        {

        }

        public BaseResult(BaseResultState state): base(state)
        {

        }

        public BaseResult(string msg): base(msg)
        {

        }

        public BaseResult(BaseResultState state, string msg): base(state, msg)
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

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3)
            : base(state, msg, data, data2, data3)
        {

        }

        public BaseResult(BaseResultState state, string msg, T1 data, T2 data2, T3 data3, T4 data4)
            : base(state, msg, data, data2, data3)
        {
            m_data4 = data4;
        }

        public BaseResult(Exception ex)
            : base(ex)
        { 
        }

        public BaseResult(Exception ex, T1 data)
            : base(ex,data)
        { 
        }

        public BaseResult(Exception ex, T1 data, T2 data2)
            : base(ex, data,data2)
        {
        }

        /// <summary>
        /// data3 is assigned here to the inherited protected field instead of through the base
        /// constructor; the outcome matches base(ex, data, data2, data3).
        /// </summary>
        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3)
            : base(ex, data,data2)
        {
            m_data3 = data3;
        }

        /// <summary>
        /// The arguments pass down four constructors to BaseResult, so State becomes Failed before
        /// any payload is stored.
        /// </summary>
        public BaseResult(Exception ex, T1 data, T2 data2, T3 data3, T4 data4)
            : base(ex, data, data2,data3)
        {
            m_data4 = data4;
        }

        /// <summary>
        /// Data4 is the only payload this class owns; Data through Data3 come from the base
        /// classes.
        /// </summary>
        public T4 Data4
        {
            get { return m_data4; }
            set { m_data4 = value; }
        }
    }
}
