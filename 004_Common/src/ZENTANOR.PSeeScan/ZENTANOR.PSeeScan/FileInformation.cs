using System;

namespace ZENTANOR.PDFMerge.IText5
{
    /// <summary>
    /// 合并列表中的一个文件；按文件位置判断是否同一文件
    /// </summary>
    public class FileInformation
    {
        public string FileName { get; set; }

        public string FileLocation { get; set; }

        public long FileSize { get; set; }

        public DateTime ModifyTime { get; set; }

        public string FileSizeString
        {
            get { return FileSize >= 1024 * 1024 ? (FileSize / 1024d / 1024d).ToString("0.00") + " MB" : Math.Ceiling(FileSize / 1024d) + " KB"; }
        }

        public string ModifyTimeString
        {
            get { return ModifyTime.ToString("yyyy-MM-dd HH:mm:ss"); }
        }

        public override bool Equals(object obj)
        {
            FileInformation other = obj as FileInformation;
            return other != null && string.Equals(FileLocation, other.FileLocation, StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return (FileLocation ?? "").ToLowerInvariant().GetHashCode();
        }
    }
}
