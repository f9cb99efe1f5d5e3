/*
 * Lets a handler decide what Receiver does when the target file already exists. Receiver passes
 * the full local path and true, then reads Override back once the event returns. True deletes the
 * old file and writes in its place, falling back to a numbered copy if the delete fails. False
 * always writes a new numbered copy beside the old file.
 */
using System;

namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 接收文件存在对话框时触发相应的事件参数
    /// </summary>
    public class FileExistsedEventArgs : EventArgs
    {
        private string m_FileName = "";
        private bool m_Override = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strFileName">当前文件名</param>
        /// <param name="boolOverride">设置默认是否覆盖文件(改参数可以设置，可以是事件返回值也可以是用户本地通过该属性类似判断,true为覆盖，false为复件。默认为true)</param>
        public FileExistsedEventArgs(string strFileName, bool boolOverride)
        {
            this.m_FileName = strFileName;
            this.m_Override = boolOverride;
        }

        /// <summary>
        /// 当前文件名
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
        /// 设置默认是否覆盖文件(改参数可以设置，可以是事件返回值也可以是用户本地通过该属性类似判断,true为覆盖，false为复件。默认为true)
        /// </summary>
        public bool Override
        {
            get
            {
                return this.m_Override;
            }
            set
            {
                this.m_Override = value;
            }
        }
    }
}
