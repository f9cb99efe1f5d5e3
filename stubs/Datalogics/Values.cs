// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: enums and parameter values the project uses.
using System;

namespace Datalogics.PDFL
{
    /// <summary>页面顺时针旋转；两种写法都在代码里用到</summary>
    public enum PageRotation
    {
        Rotate0 = 0, Rotate90 = 90, Rotate180 = 180, Rotate270 = 270,
        PageRotateClockwise0 = 0, PageRotateClockwise90 = 90, PageRotateClockwise180 = 180, PageRotateClockwise270 = 270
    }

    [Flags]
    public enum SaveFlags
    {
        Full = 1, Incremental = 2
    }

    [Flags]
    public enum DrawFlags
    {
        DoLazyErase = 1, UseAnnotFaces = 2, IgnoreErrors = 4, Printing = 8
    }

    [Flags]
    public enum SmoothFlags
    {
        SmoothText = 1, SmoothLineArt = 2, SmoothLineart = 2, SmoothImage = 4
    }

    public enum PermissionRequestOperation
    {
        Modify
    }

    public static class DictionaryName
    {
        public const string PageMode = "PageMode";
    }

    /// <summary>XPS 转换参数（替身不能转换 XPS）</summary>
    public class XPSConvertParams
    {
    }

    /// <summary>可选内容上下文（替身按默认可见性绘制）</summary>
    public class OptionalContentContext
    {
    }

    public class DrawParams
    {
        public Matrix Matrix { get; set; }
        public Rect UpdateRect { get; set; }
        public Rect DestRect { get; set; }
        public DrawFlags Flags { get; set; }
        public SmoothFlags SmoothFlags { get; set; }
        public bool BypassCopyPerm { get; set; }
        public bool EnableBlackPointCompensation { get; set; }
        public OptionalContentContext OptionalContentContext { get; set; }
    }
}
