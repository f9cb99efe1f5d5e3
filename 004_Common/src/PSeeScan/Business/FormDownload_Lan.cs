namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 更新下载窗口的文字
    /// </summary>
    internal static class FormDownload_Lan
    {
        public const string FormTitle = "软件更新";
        public const string TitleText = "发现新版本";
        public const string UpdateInfo = "更新信息";
        public const string UpdateContent = "更新内容：";
        public const string ReleaseDateText = "发布日期：";
        public const string NewVersionAppearFormat = "发现新版本 {0}（当前版本 {1}）";
        public const string ReleaseDateFormat = "发布日期：{0}";
        public const string ChangeLogEntryFormat = "{0}. {1}";
        public const string UpdateNow = "立即更新";
        public const string InstallNow = "立即安装";
        public const string Downloading = "正在下载...";
        public const string MayExceptionPleaseRestart = "下载可能出错，请重新启动软件";
        public const string CancelDownload = "确定要取消下载吗？";
        public const string MustMakeSureExist = "Update";
        public const string SetupFilePathFormat = "PSeeScanSetup_{0}.exe";
        public const string DownMsgFormat = "已下载 {0} / {1}";
    }
}
