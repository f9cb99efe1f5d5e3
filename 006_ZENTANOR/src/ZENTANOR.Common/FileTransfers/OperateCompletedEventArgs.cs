/*
 * Reports how a send or receive ended. Sender and Receiver pass CompletedReasonType.Error with the
 * caught exception as Status, or CompletedReasonType.End with a null Status after a normal finish.
 * A handler should therefore test ReasonType before casting Status to Exception.
 */
using System;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 当操作文件或文件夹结束时触发事件参数
    /// </summary>
    public class OperateCompletedEventArgs : EventArgs
    {
        /// <summary>
        /// The field starts at the type's default value, but the only constructor overwrites it.
        /// </summary>
        private CompletedReasonType m_CompletedReasonType = new CompletedReasonType();

        private object m_ObjStatus = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="completedReasonType">结束原因</param>
        /// <param name="objStatus">结束状态时的对象</param>
        public OperateCompletedEventArgs(CompletedReasonType completedReasonType, object objStatus)
        {
            this.m_CompletedReasonType = completedReasonType;
            this.m_ObjStatus = objStatus;
        }

        /// <summary>
        /// 结束原因
        /// </summary>
        public CompletedReasonType ReasonType
        {
            get
            {
                return this.m_CompletedReasonType;
            }
            set
            {
                this.m_CompletedReasonType = value;
            }
        }

        /// <summary>
        /// 结束状态时的对象
        /// </summary>
        public object Status
        {
            get
            {
                return this.m_ObjStatus;
            }
            set
            {
                this.m_ObjStatus = value;
            }
        }
    }
}
