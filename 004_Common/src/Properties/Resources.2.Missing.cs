namespace DotNETViewerComponent.Properties
{
    /// <summary>
    /// 查看器用到而资源类缺少的图像（空白占位图）
    /// </summary>
    internal partial class Resources
    {
        private static System.Drawing.Bitmap Get(string name)
        {
            return (System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static System.Drawing.Bitmap Back => Get("Back");
        internal static System.Drawing.Bitmap EditNote => Get("EditNote");
        internal static System.Drawing.Bitmap Forw => Get("Forw");
        internal static System.Drawing.Bitmap PageFirst => Get("PageFirst");
        internal static System.Drawing.Bitmap PageLast => Get("PageLast");
        internal static System.Drawing.Bitmap Pen => Get("Pen");
        internal static System.Drawing.Bitmap Pink => Get("Pink");
        internal static System.Drawing.Bitmap Purple => Get("Purple");
        internal static System.Drawing.Bitmap SearchText => Get("SearchText");
        internal static System.Drawing.Bitmap StrikeOut => Get("StrikeOut");
        internal static System.Drawing.Bitmap TextNote => Get("TextNote");
        internal static System.Drawing.Bitmap TextT => Get("TextT");
        internal static System.Drawing.Bitmap polygon => Get("polygon");
        internal static System.Drawing.Bitmap 保存文档 => Get("保存文档");
        internal static System.Drawing.Bitmap 前进 => Get("前进");
        internal static System.Drawing.Bitmap 后退 => Get("后退");
        internal static System.Drawing.Bitmap 向后搜索 => Get("向后搜索");
        internal static System.Drawing.Bitmap 打印文档 => Get("打印文档");
        internal static System.Drawing.Bitmap 打开文档 => Get("打开文档");
        internal static System.Drawing.Bitmap 放大 => Get("放大");
        internal static System.Drawing.Bitmap 新增批注 => Get("新增批注");
        internal static System.Drawing.Bitmap 标注_01 => Get("标注_01");
        internal static System.Drawing.Bitmap 椭圆 => Get("椭圆");
        internal static System.Drawing.Bitmap 直线 => Get("直线");
        internal static System.Drawing.Bitmap 编辑文本 => Get("编辑文本");
        internal static System.Drawing.Bitmap 缩小 => Get("缩小");
        internal static System.Drawing.Bitmap 调色板_32 => Get("调色板_32");
        internal static System.Drawing.Bitmap 选色板 => Get("选色板");
        internal static System.Drawing.Bitmap 页码Jump => Get("页码Jump");

        /// <summary>
        /// 知识库锁定图标（KnowledgeLibraryData.LockingImage）
        /// </summary>
        internal static System.Drawing.Bitmap _40 => Get("_40");
        internal static System.Drawing.Bitmap _41 => Get("_41");

        /// <summary>
        /// 虚线按钮的图像
        /// </summary>
        internal static System.Drawing.Bitmap T0ZjnYQiLY()
        {
            return Get("LineDash");
        }
    }
}
