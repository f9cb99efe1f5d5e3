namespace ZENTANOR.Common.WinForms.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode()]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo culture;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("ZENTANOR.Common.WinForms.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return culture;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                culture = value;
            }
        }

        internal static Bitmap image1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj2 = ResourceManager.GetObject("image1", culture);
                return (Bitmap) obj2;
            }
        }

        internal static Icon btnNormal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj2 = ResourceManager.GetObject("btnNormal", culture);
                return (Icon) obj2;
            }
        }

        internal static Icon bth_clear_boder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                object obj2 = ResourceManager.GetObject("bth_clear_boder", culture);
                return (Icon) obj2;
            }
        }
    }
}
