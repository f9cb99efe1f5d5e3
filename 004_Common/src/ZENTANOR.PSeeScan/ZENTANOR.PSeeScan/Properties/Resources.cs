namespace ZENTANOR.PDFMerge.IText5.Properties
{
    /// <summary>
    /// 合并窗口的图像
    /// </summary>
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static System.Drawing.Bitmap Get(string name)
        {
            if (resourceMan == null)
            {
                resourceMan = new global::System.Resources.ResourceManager("ZENTANOR.PDFMerge.IText5.Properties.Resources", typeof(Resources).Assembly);
            }
            return (System.Drawing.Bitmap)resourceMan.GetObject(name);
        }

        internal static System.Drawing.Bitmap _yes => Get("_yes");
        internal static System.Drawing.Bitmap _no => Get("_no");
        internal static System.Drawing.Bitmap add => Get("add");
        internal static System.Drawing.Bitmap up => Get("up");
        internal static System.Drawing.Bitmap down => Get("down");
        internal static System.Drawing.Bitmap delete => Get("delete");
        internal static System.Drawing.Bitmap deleteAll => Get("deleteAll");
        internal static System.Drawing.Bitmap merge => Get("merge");
        internal static System.Drawing.Bitmap mergeBackground => Get("mergeBackground");
    }
}
