/*
 * Describes one transfer entry and is sent, binary-serialized, ahead of that entry's bytes. An
 * empty FileName marks the first packet, whose Size is the total byte count of the transfer.
 * Otherwise FileName is a path relative to the sending root, and Size is the file length, or -1
 * for an empty folder.
 */
using System;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 传送文件的信息（文件名及大小）
    /// </summary>
    [Serializable]
    public class FileData
    {
        private string m_FileName = string.Empty;
        private long m_Size = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FileData()
        {

        }

        /// <summary>
        /// 文件名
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
        /// 文件大小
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
