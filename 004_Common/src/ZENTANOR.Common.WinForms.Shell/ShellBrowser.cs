namespace ZENTANOR.Common.WinForms.Shell
{
    using System.IO;

    /// <summary>
    /// Shell 浏览：桌面项是文件系统的根，新建文件夹在 System.IO 上完成
    /// </summary>
    public class ShellBrowser
    {
        public const string NewFolderName = "新建文件夹";

        public ShellBrowser()
        {
            DesktopItem = new ShellItem(Path.GetPathRoot(Path.GetTempPath()), true);
        }

        public ShellItem DesktopItem { get; private set; }

        /// <summary>
        /// 在父文件夹下新建“新建文件夹”（重名时加 (2)、(3)…），返回新项并加入父项的子文件夹
        /// </summary>
        public ShellItem CreateNewFolder(ShellItem parent)
        {
            if (parent == null || !parent.IsFolder || !parent.IsFileSystem)
                return null;
            string path = Path.Combine(parent.Path, NewFolderName);
            for (int i = 2; Directory.Exists(path) || File.Exists(path); i++)
                path = Path.Combine(parent.Path, NewFolderName + " (" + i + ")");
            var subFolders = parent.SubFolders;
            Directory.CreateDirectory(path);
            ShellItem item = new ShellItem(path, true);
            subFolders.Add(item);
            return item;
        }
    }
}
