/*
 * Carries two file names for a comparison event: the file being compared and the file it is
 * compared against. Both are plain settable properties and are null until a caller assigns them.
 */
using System;
namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// PSee比对事件参数对象
    /// </summary>
    public class DocumentEventArgs : EventArgs
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DocumentEventArgs()
        {
        }

        #region 属性
        /// <summary>
        /// 被比对的文件名
        /// </summary>
        public string DocumentFileName { get; set; }

        /// <summary>
        /// 正比对的文件名
        /// </summary>
        public string OldDocumentFileName { get; set; }
        #endregion
    }
}
