/*
 * Wraps a Datalogics PDFL Document so the viewer knows the full path of the opened file and
 * whether that file is hidden or read-only, and derives edit permission from those two flags. Each
 * constructor lets the base class open the document first, then reads the file-system attributes
 * of the source path. Streams that are not file streams keep the default flags. Save adjusts the
 * root dictionary when bookmarks cannot be read, then delegates to the base save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Datalogics.PDFL;

namespace DotNETViewerComponent
{
    public class ZentanorPDFDocument : Document
    {
        /// <summary>
        /// 返回当前打开的文件的全路径名
        /// </summary>
        public string FullFileName => _fullFileName;
        private string _fullFileName;

        public bool IsHiddenFile => _isHiddenFile;
        /// <summary>
        /// Both flags default to true, so a document from the empty constructor or a non-file
        /// stream reports AcceptEdit as false.
        /// </summary>
        private bool _isHiddenFile= true;
        public bool IsReadOnlyFile => _isReadonlyFile;
        private bool _isReadonlyFile= true;
        private string _fileContent;
        private bool _isMad = false;
        public bool AcceptEdit //是否能编辑。
        {
            // True only when both flags are false; a visible file with the read-only attribute set
            // gives false.
            get { return !IsHiddenFile && !IsReadOnlyFile; }
        }
        public ZentanorPDFDocument() : base()
        {
        }
        public ZentanorPDFDocument(string fileName) : base(fileName)
        {
            _fullFileName = fileName;
            // Each flag is tested by bit mask, so other attributes such as Archive do not change
            // the result.
            _isHiddenFile = (System.IO.File.GetAttributes(fileName) & FileAttributes.Hidden) == FileAttributes.Hidden;
            _isReadonlyFile = (System.IO.File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }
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
        /// <summary>
        /// FullFileName stays null here; only the attribute flags come from the XPS source path.
        /// </summary>
        public ZentanorPDFDocument(string XPSFilename, XPSConvertParams ConversionParams)
                    : base(XPSFilename, ConversionParams)
        {
            _isHiddenFile = (System.IO.File.GetAttributes(XPSFilename) & FileAttributes.Hidden) == FileAttributes.Hidden;
            _isReadonlyFile = (System.IO.File.GetAttributes(XPSFilename) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }
        public ZentanorPDFDocument(string fileName, string password, PermissionRequestOperation perms, bool doRepair)
            : base(fileName, password, perms, doRepair)
        {
            _fullFileName = fileName;
            _isHiddenFile = (System.IO.File.GetAttributes(fileName) & FileAttributes.Hidden) == FileAttributes.Hidden;
            _isReadonlyFile = (System.IO.File.GetAttributes(fileName) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
        }
        public void Save(SaveFlags saveFlags, string newPath)
        {
            try
            {
                // Reading BookmarkRoot only probes the document; if it throws, the PageMode entry
                // is removed from the root before saving. The finally block saves whether or not
                // the probe or the removal fails, and an exception from Remove still propagates
                // after the save.
                var doc = base.BookmarkRoot;
            }
            catch (Exception)
            {
                base.Root.Remove(DictionaryName.PageMode);
            }
            finally
            {
                base.Save(saveFlags, newPath);
            }
        }

        /// <summary>
        /// Rewinds the file stream and copies it in 1 MB chunks into a memory stream whose position
        /// is left at its end, so readers must seek to 0 first. The file stream is closed in every
        /// case; a close failure is logged by message and not rethrown.
        /// </summary>
        private static Stream CopyToMemoryStream(FileStream _fileStream)
        {
            int bufferSize = 1024 * 1024;
            MemoryStream output = new MemoryStream(bufferSize);
            try
            {
                _fileStream.Position = 0;
                byte[] data = new byte[bufferSize];
                int read = _fileStream.Read(data, 0, data.Length);
                while (read > 0)
                {
                    output.Write(data, 0, read);
                    read = _fileStream.Read(data, 0, data.Length);
                }
                return output;
            }
            finally
            {
                try
                {
                    _fileStream.Close();
                }
                catch (Exception e)
                {
                    ZENTANOR.Common.PSee.PSeeComFunction.WriteExceptionOpearte(e.Message);
                }
            }
        }
    }
}
