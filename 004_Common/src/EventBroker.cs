/*
 * Defines the exception raised for event broker failures. It derives from System.Exception and
 * adds no members of its own. Each constructor passes its arguments unchanged to the matching base
 * constructor.
 */
using System;
using System.Runtime.Serialization;

using ZENTANOR.Common.EventBrokers;

namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// 定义错误异常类
    /// </summary>
    [Serializable()]
    public class EventBrokerException : System.Exception
    {
        #region Constructors

        /// <summary>
        /// Inlining is turned off for each constructor, so each one keeps its own frame in stack
        /// traces.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EventBrokerException()
            : base() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EventBrokerException(string message)
            : base(message) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EventBrokerException(string message, Exception innerException)
            : base(message, innerException) { }

        #endregion

        #region Security

        /// <summary>
        /// Rebuilds an instance from serialized data through the base class. Together with the
        /// Serializable attribute, this lets the exception be serialized and restored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected EventBrokerException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion
    }
}
