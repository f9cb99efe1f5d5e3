/*
 * Announces that one file's transfer is starting, with its name and its byte size. Sender and
 * Receiver both raise it with the relative name from FileData before any content moves. Neither
 * raises it for empty folders, whose size is -1. The setters let a handler change the values, but
 * neither class reads them back.
 */
using System;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 当前操作文件发生改变时触发事件参数
    /// </summary>
    public class FileChangedEventArgs : EventArgs
    {
        private string m_FileName = "";
        private long m_Size = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strFileName">当前文件名</param>
        /// <param name="longFileSize">当前操作文件的大小</param>
        public FileChangedEventArgs(string strFileName, long longFileSize)
        {
            this.m_FileName = strFileName;
            this.m_Size = longFileSize;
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
        /// 当前操作文件的字节（Byte）数
        /// </summary>
        public long Size
        {
            get
            {
                return this.m_Size;
            }
            set
            {
                this.m_Size = value;
            }
        }

    }
}
