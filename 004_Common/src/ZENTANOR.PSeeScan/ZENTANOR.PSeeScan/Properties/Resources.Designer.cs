namespace ZENTANOR.PDFMerge.IText5.Properties
{
    using System.Drawing;

    /// <summary>
    /// 合并窗体的图片（Resources.resx，占位的空白图）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ZENTANOR.PDFMerge.IText5.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        internal static Bitmap _yes
        {
            get { return Get("_yes"); }
        }

        internal static Bitmap _no
        {
            get { return Get("_no"); }
        }

        internal static Bitmap add
        {
            get { return Get("add"); }
        }

        internal static Bitmap up
        {
            get { return Get("up"); }
        }

        internal static Bitmap down
        {
            get { return Get("down"); }
        }

        internal static Bitmap delete
        {
            get { return Get("delete"); }
        }

        internal static Bitmap deleteAll
        {
            get { return Get("deleteAll"); }
        }

        internal static Bitmap merge
        {
            get { return Get("merge"); }
        }

        internal static Bitmap mergeBackground
        {
            get { return Get("mergeBackground"); }
        }
    }
}
