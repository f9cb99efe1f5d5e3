namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 选择要加载的文件夹（从上次的目录开始，可勾选多个）：即库里的多文件夹选择窗口 MultFolderBrowsers
    /// </summary>
    public class MultFolderBrowsersInherit : ZENTANOR.Common.WinForms.MultFolderBrowsers
    {
        /// <param name="openPath">打开时定位的目录</param>
        /// <param name="showNewFolderButton">MultFolderBrowsers 没有新建文件夹按钮，此参数无处可用</param>
        public MultFolderBrowsersInherit(string openPath, bool showNewFolderButton)
            : base(openPath)
        {
        }
    }
}
