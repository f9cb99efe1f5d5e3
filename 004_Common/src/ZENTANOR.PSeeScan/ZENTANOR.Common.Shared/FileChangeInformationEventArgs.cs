/*
 * Carries one FileChangeInformation to event handlers, plus an IsHandled flag that handlers may
 * write back. The information is fixed at construction. IsHandled starts true, so a handler must
 * set it false to signal that the item was not processed.
 */
using System;

namespace ZENTANOR.Common.Shared
{
    public class FileChangeInformationEventArgs:EventArgs
    {
        private FileChangeInformation m_infomation;
        /// <summary>
        /// 文件变化信息
        /// </summary>
        public FileChangeInformation Infomation
        {
            get { return m_infomation; }
            private set { m_infomation = value; }
        }

        private bool m_isHandled;
        /// <summary>
        /// 是否被处理过
        /// </summary>
        public bool IsHandled
        {
            get { return m_isHandled; }
            set { m_isHandled = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="infomation"></param>
        public FileChangeInformationEventArgs(FileChangeInformation infomation)
        {
            Infomation = infomation;
            IsHandled = true;
        }
    }
    
}
