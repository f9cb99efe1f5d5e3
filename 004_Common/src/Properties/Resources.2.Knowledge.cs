namespace DotNETViewerComponent.Properties
{
    /// <summary>
    /// 知识库锁定图标（KnowledgeLibraryData.LockingImage）：空白占位图
    /// </summary>
    internal partial class Resources
    {
        internal static System.Drawing.Bitmap _40 => Get("_40");
        internal static System.Drawing.Bitmap _41 => Get("_41");
    }
}
