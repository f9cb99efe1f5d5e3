namespace ZENTANOR.Common.WinForms.Shell
{
    using System;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Shell 项：Linux 下 Shell 就是文件系统，文件夹/文件都由 System.IO 读取
    /// </summary>
    public class ShellItem
    {
        public const string MyComputerName = "我的电脑";
        public const string MyDocumentsName = "我的文档";

        public static string MyDocumentsPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        private ShellItemCollection subFolders;
        private ShellItemCollection subFiles;

        public ShellItem(string path, bool isFolder)
        {
            this.Path = path;
            this.IsFolder = isFolder;
            string name = System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            this.Text = name.Length > 0 ? name : path;
            this.ImageIndex = isFolder ? ShellImageList.FolderIndex : ShellImageList.FileIndex;
            this.SelectedImageIndex = isFolder ? ShellImageList.FolderOpenIndex : ShellImageList.FileIndex;
        }

        public string Path { get; set; }

        public string Text { get; set; }

        public int ImageIndex { get; set; }

        public int SelectedImageIndex { get; set; }

        public bool IsFolder { get; private set; }

        public bool IsFileSystem
        {
            get { return IsFolder ? Directory.Exists(Path) : File.Exists(Path); }
        }

        public bool HasSubfolder
        {
            get { return IsFolder && Entries(true).Any(); }
        }

        public ShellItemCollection SubFolders
        {
            get
            {
                ExpandFolder();
                return subFolders;
            }
        }

        public ShellItemCollection SubFiles
        {
            get
            {
                ExpandFile();
                return subFiles;
            }
        }

        public static string GetRealPath(ShellItem item)
        {
            return item == null ? string.Empty : item.Path;
        }

        /// <summary>
        /// 读取子文件夹与文件
        /// </summary>
        public void Expand()
        {
            ExpandFolder();
            ExpandFile();
        }

        /// <summary>
        /// 读取子文件夹（只读一次，ClearFolders 后重读）
        /// </summary>
        public bool ExpandFolder()
        {
            if (!IsFolder)
                return false;
            if (subFolders == null)
                subFolders = Load(true);
            return true;
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        public bool ExpandFile()
        {
            if (!IsFolder)
                return false;
            if (subFiles == null)
                subFiles = Load(false);
            return true;
        }

        public void ClearFolders()
        {
            subFolders = null;
            subFiles = null;
        }

        private ShellItemCollection Load(bool folders)
        {
            ShellItemCollection items = new ShellItemCollection();
            foreach (string p in Entries(folders).OrderBy(s => s, StringComparer.OrdinalIgnoreCase))
                items.Add(new ShellItem(p, folders));
            return items;
        }

        // 隐藏项（以 . 开头）与无权访问的文件夹不列出，同 Windows Shell 不列隐藏项
        private System.Collections.Generic.IEnumerable<string> Entries(bool folders)
        {
            try
            {
                var all = folders ? Directory.EnumerateDirectories(Path) : Directory.EnumerateFiles(Path);
                return all.Where(p => !System.IO.Path.GetFileName(p).StartsWith(".")).ToList();
            }
            catch (Exception ex) when (ex is UnauthorizedAccessException || ex is IOException)
            {
                return new string[0];
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
