using System.IO;

namespace DotNETViewerComponent
{
    public partial class ZentanorPDFDocument
    {
        /// <summary>
        /// 从流打开；文件流时记下文件名（可见、可写）
        /// </summary>
        public ZentanorPDFDocument(Stream stream) : base(stream)
        {
            FileStream fileStream = stream as FileStream;
            if (fileStream != null)
            {
                _fullFileName = fileStream.Name;
                FileAttributes attributes = File.GetAttributes(fileStream.Name);
                _isHiddenFile = (attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
                _isReadonlyFile = (attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
            }
        }
    }
}
