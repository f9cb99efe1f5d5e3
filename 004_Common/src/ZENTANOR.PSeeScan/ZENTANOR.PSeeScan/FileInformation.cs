using System;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.PDFMerge.IText5
{
    /// <summary>
    /// 合并列表中的一个文件；按路径判断相等，重复添加的文件被跳过
    /// </summary>
    public class FileInformation
    {
        public string FileName { get; set; }

        public string FileLocation { get; set; }

        public long FileSize { get; set; }

        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 大小（带单位）
        /// </summary>
        public string FileSizeString
        {
            get { return StringOperate.ConvertSizeFromLong(FileSize.ToString()); }
        }

        /// <summary>
        /// 修改时间（按字符串排序即按时间排序）
        /// </summary>
        public string ModifyTimeString
        {
            get { return ModifyTime.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public override bool Equals(object obj)
        {
            return obj is FileInformation other && FileLocation == other.FileLocation;
        }

        public override int GetHashCode()
        {
            return (FileLocation ?? "").GetHashCode();
        }
    }
}
