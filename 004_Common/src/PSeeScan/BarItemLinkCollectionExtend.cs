namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 功能区分组按提示键加入按钮：提示键只用于键盘访问，链接照常加入
    /// </summary>
    internal static class BarItemLinkCollectionExtend
    {
        public static void Add(this DevExpress.XtraBars.BarItemLinkCollection links, DevExpress.XtraBars.BarItem item, string keyTip)
        {
            links.Add(item);
        }
    }
}
