/*
 * Carries transfer progress: the name of the entry being handled, a total byte count and a running
 * count of bytes done. Receiver and Sender fill TotalSize with the total for the whole transfer
 * and CompleteSize with bytes handled across all files so far, not one file's figures. A handler
 * can therefore compute overall progress as CompleteSize * 100 / TotalSize.
 */
using System;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 当传送文件完成时触发事件参数
    /// </summary>
    public class CompleteCapacityEventArgs : EventArgs
    {
        private long m_TotalSize = 0;
        private long m_CompleteSize = 0;
        private string m_FileName = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strFileName">当前操作的文件名</param>
        /// <param name="longTotalSize">当前文件的总字节数</param>
        /// <param name="longCompleteSize">当前文件已操作的字节数</param>
        public CompleteCapacityEventArgs(string strFileName, long longTotalSize, long longCompleteSize)
        {
            this.m_FileName = strFileName;
            // TotalSize can be 0, for example when Receiver gets only empty files, so a percentage
            // handler has to guard against dividing by zero.
            this.m_TotalSize = longTotalSize;
            this.m_CompleteSize = longCompleteSize;
        }

        /// <summary>
        /// 当前操作的文件名
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
            }
        }
        /// <summary>
        /// 当前文件的总字节数
        /// </summary>
        public long TotalSize
        {
            get
            {
                return this.m_TotalSize;
            }
            set
            {
                this.m_TotalSize = value;
            }
        }

        /// <summary>
        /// 当前文件已操作的字节数
        /// </summary>
        public long CompleteSize
        {
            get
            {
                return this.m_CompleteSize;
            }
            set
            {
                this.m_CompleteSize = value;
            }
        }


    }
}
