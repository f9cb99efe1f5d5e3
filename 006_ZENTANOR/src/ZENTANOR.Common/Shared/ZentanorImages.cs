/*
 * Exposes a fixed catalogue of icon images as read-only static properties, grouped into nested
 * static classes named Find, Format, Gauges, Grid, History and Mail under
 * ZentanorImages.Office2013. Every getter builds a relative path of the form
 * Office2013\<group>\<icon>_<size>x<size>.png. It passes that path, after ZentanorImages.RootPath,
 * to PubMethod.Combine, then hands the combined path to ResourceInfo.LoadImage and returns
 * whatever that call gives back as a System.Drawing.Image. These classes hold no field or cache,
 * so every property read repeats the combine and the load. A change to RootPath between two reads
 * is therefore seen by the second read.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 自定义资源类
    /// </summary>
    public static partial class ZentanorImages
    {
        /// <summary>
        /// Office2013图片类
        /// </summary>
        public static partial class Office2013
        {
            /// <summary>
            /// 查找图片类
            /// </summary>
            public static partial class Find
            {
                /// <summary>
                /// Read-only with no backing field, so each access runs the getter below. A
                /// property name maps to its file by turning the trailing _32 into _32x32 and
                /// appending .png, and every property in this file follows that rule. A new icon is
                /// added by copying one property and changing its name and the file segment of its
                /// literal together.
                /// </summary>
                public static Image FindByID_32
                {
                    get
                    {
                        // The doubled backslashes are C# escapes, so the literal handed to Combine
                        // is Office2013\Find\FindByID_32x32.png with single backslashes. RootPath
                        // is read at call time rather than captured. There is no try block here,
                        // so any exception thrown by Combine or LoadImage reaches the caller
                        // unchanged.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Find\\FindByID_32x32.png"));
                    }
                }
                /// <summary>
                /// Small variant of FindCustomers. It differs from FindCustomers_32 only in the
                /// 16x16 segment of the file name, so renaming the icon means editing both
                /// properties in the same step.
                /// </summary>
                public static Image FindCustomers_16
                {
                    get
                    {
                        // Resolves to Combine(RootPath, Office2013\Find\FindCustomers_16x16.png),
                        // and that result is passed directly to LoadImage with nothing done to it
                        // in between.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Find\\FindCustomers_16x16.png"));
                    }
                }
                /// <summary>
                /// Callers reach this as ZentanorImages.Office2013.Find.FindCustomers_32. All the
                /// nested classes are static, so there is no instance to create before reading a
                /// property.
                /// </summary>
                public static Image FindCustomers_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Find\\FindCustomers_32x32.png"));
                    }
                }
                /// <summary>
                /// Sits after FindCustomers because the entries follow ordinal order, in which the
                /// underscore (0x5F) sorts after upper-case letters such as C (0x43). Keeping that
                /// order makes the _16 and _32 halves of an icon easy to find side by side. A
                /// member named just Find would clash with the enclosing class name, which C#
                /// forbids; the size suffix avoids that.
                /// </summary>
                public static Image Find_16
                {
                    get
                    {
                        // Worked trace: reading Find_16 evaluates Combine(RootPath,
                        // Office2013\Find\Find_16x16.png) and then LoadImage on that string. The
                        // folder segment Find matches the enclosing class name, and the same
                        // class-to-folder match holds in all six groups.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Find\\Find_16x16.png"));
                    }
                }
                /// <summary>
                /// Each read returns the result of a fresh LoadImage call. Whether two reads give
                /// the same Image object or two separate ones is decided inside
                /// ResourceInfo.LoadImage, not in this getter.
                /// </summary>
                public static Image Find_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Find\\Find_32x32.png"));
                    }
                }
            }

            /// <summary>
            /// Holds text and paragraph formatting icons, all loaded from the Office2013\Format
            /// folder. Unlike Find and Mail, this class is not declared partial, so another file
            /// cannot add members to it without changing this declaration.
            /// </summary>
            public static class Format
            {
                /// <summary>
                /// Every icon in Format comes as a _16/_32 pair. The segment Office2013\Format is
                /// repeated literally in each getter rather than shared, so moving the folder means
                /// editing all sixty-two literals.
                /// </summary>
                public static Image AlignCenter_16
                {
                    get
                    {
                        // Produces Office2013\Format\AlignCenter_16x16.png as the second argument
                        // to Combine. The relative part uses backslash separators throughout.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignCenter_16x16.png"));
                    }
                }
                public static Image AlignCenter_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignCenter_32x32.png"));
                    }
                }
                /// <summary>
                /// AlignJustify sits between AlignCenter and AlignLeft in plain ordinal order of
                /// the names. New alignment icons should be slotted in by the same rule so the
                /// pairs stay adjacent.
                /// </summary>
                public static Image AlignJustify_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignJustify_16x16.png"));
                    }
                }
                public static Image AlignJustify_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignJustify_32x32.png"));
                    }
                }
                /// <summary>
                /// The pixel size is part of the property name rather than a parameter or enum. A
                /// caller therefore chooses between the 16x16 and 32x32 file at compile time by
                /// picking the _16 or _32 member.
                /// </summary>
                public static Image AlignLeft_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignLeft_16x16.png"));
                    }
                }
                /// <summary>
                /// Like every getter here, this one has no side effect in this class beyond the two
                /// calls. Reading it has whatever cost and effects ResourceInfo.LoadImage has.
                /// </summary>
                public static Image AlignLeft_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignLeft_32x32.png"));
                    }
                }
                public static Image AlignRight_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignRight_16x16.png"));
                    }
                }
                public static Image AlignRight_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\AlignRight_32x32.png"));
                    }
                }
                /// <summary>
                /// Image implements IDisposable, and this getter keeps no reference to the object
                /// it returns. Whether the caller should dispose it follows the ownership that
                /// ResourceInfo.LoadImage sets.
                /// </summary>
                public static Image Bold_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Bold_16x16.png"));
                    }
                }
                /// <summary>
                /// A caller that draws the same icon many times can read the property once into a
                /// local. That avoids repeating the path combine and the load on each read.
                /// </summary>
                public static Image Bold_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Bold_32x32.png"));
                    }
                }
                /// <summary>
                /// The file segment ChangeFontStyle_16x16.png repeats the property name exactly, so
                /// a text search for either the file name or the member finds this single accessor.
                /// </summary>
                public static Image ChangeFontStyle_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ChangeFontStyle_16x16.png"));
                    }
                }
                public static Image ChangeFontStyle_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ChangeFontStyle_32x32.png"));
                    }
                }
                public static Image Columns_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Columns_16x16.png"));
                    }
                }
                public static Image Columns_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Columns_32x32.png"));
                    }
                }
                /// <summary>
                /// Resolves to Combine(RootPath, Office2013\Format\FillBackground_16x16.png). As
                /// with every getter here, there is no fallback image if LoadImage cannot produce
                /// one; the caller receives whatever LoadImage returns or throws.
                /// </summary>
                public static Image FillBackground_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FillBackground_16x16.png"));
                    }
                }
                public static Image FillBackground_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FillBackground_32x32.png"));
                    }
                }
                /// <summary>
                /// FontSizeDecrease and FontSizeIncrease come before FontSize_16 and FontSize_32
                /// because of ordinal order, where D and I (0x44, 0x49) sort ahead of the
                /// underscore (0x5F).
                /// </summary>
                public static Image FontSizeDecrease_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSizeDecrease_16x16.png"));
                    }
                }
                public static Image FontSizeDecrease_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSizeDecrease_32x32.png"));
                    }
                }
                public static Image FontSizeIncrease_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSizeIncrease_16x16.png"));
                    }
                }
                public static Image FontSizeIncrease_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSizeIncrease_32x32.png"));
                    }
                }
                /// <summary>
                /// This is the plain FontSize icon, distinct from the Decrease and Increase
                /// variants above it. Its file is Office2013\Format\FontSize_16x16.png.
                /// </summary>
                public static Image FontSize_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSize_16x16.png"));
                    }
                }
                public static Image FontSize_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\FontSize_32x32.png"));
                    }
                }
                /// <summary>
                /// HiddenText and ShowHidden are separate icons with separate files and separate
                /// property pairs. Nothing links them in this class; a caller that needs both reads
                /// both.
                /// </summary>
                public static Image HiddenText_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\HiddenText_16x16.png"));
                    }
                }
                public static Image HiddenText_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\HiddenText_32x32.png"));
                    }
                }
                public static Image HighlightField_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\HighlightField_16x16.png"));
                    }
                }
                public static Image HighlightField_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\HighlightField_32x32.png"));
                    }
                }
                /// <summary>
                /// IndentDecrease and IndentIncrease form two adjacent pairs. Swapping the file
                /// segments between them would compile cleanly and only show up as the wrong
                /// picture at run time, since the literals are not checked against the names.
                /// </summary>
                public static Image IndentDecrease_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\IndentDecrease_16x16.png"));
                    }
                }
                public static Image IndentDecrease_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\IndentDecrease_32x32.png"));
                    }
                }
                public static Image IndentIncrease_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\IndentIncrease_16x16.png"));
                    }
                }
                public static Image IndentIncrease_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\IndentIncrease_32x32.png"));
                    }
                }
                public static Image Italic_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Italic_16x16.png"));
                    }
                }
                public static Image Italic_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Italic_32x32.png"));
                    }
                }
                /// <summary>
                /// ListBullets, ListMultilevel and ListNumbers follow one another in ordinal order.
                /// Each loads from its own 16x16 or 32x32 file under Office2013\Format.
                /// </summary>
                public static Image ListBullets_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListBullets_16x16.png"));
                    }
                }
                public static Image ListBullets_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListBullets_32x32.png"));
                    }
                }
                public static Image ListMultilevel_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListMultilevel_16x16.png"));
                    }
                }
                public static Image ListMultilevel_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListMultilevel_32x32.png"));
                    }
                }
                public static Image ListNumbers_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListNumbers_16x16.png"));
                    }
                }
                public static Image ListNumbers_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ListNumbers_32x32.png"));
                    }
                }
                /// <summary>
                /// The longest names in Format keep the property name and file name identical apart
                /// from the size suffix, so PictureShapeFillColor_16 maps to
                /// PictureShapeFillColor_16x16.png.
                /// </summary>
                public static Image PictureShapeFillColor_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\PictureShapeFillColor_16x16.png"));
                    }
                }
                public static Image PictureShapeFillColor_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\PictureShapeFillColor_32x32.png"));
                    }
                }
                public static Image PictureShapeOutlineColor_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\PictureShapeOutlineColor_16x16.png"));
                    }
                }
                public static Image PictureShapeOutlineColor_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\PictureShapeOutlineColor_32x32.png"));
                    }
                }
                /// <summary>
                /// Replace lives in Format rather than Find, so callers reach it as
                /// Office2013.Format.Replace_16. Moving it to Find would mean changing both the
                /// class it sits in and the Format folder segment in its literal.
                /// </summary>
                public static Image Replace_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Replace_16x16.png"));
                    }
                }
                public static Image Replace_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Replace_32x32.png"));
                    }
                }
                public static Image ShowHidden_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ShowHidden_16x16.png"));
                    }
                }
                public static Image ShowHidden_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\ShowHidden_32x32.png"));
                    }
                }
                /// <summary>
                /// Resolves to Combine(RootPath, Office2013\Format\SpellCheckAsYouType_16x16.png).
                /// The size segment always comes right after the last underscore of the file name.
                /// </summary>
                public static Image SpellCheckAsYouType_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\SpellCheckAsYouType_16x16.png"));
                    }
                }
                public static Image SpellCheckAsYouType_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\SpellCheckAsYouType_32x32.png"));
                    }
                }
                /// <summary>
                /// StrikeoutDouble precedes Strikeout_16 because D (0x44) sorts before the
                /// underscore (0x5F) in ordinal order. The same rule places UnderlineDouble and
                /// UnderlineWord ahead of Underline_16 further down.
                /// </summary>
                public static Image StrikeoutDouble_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\StrikeoutDouble_16x16.png"));
                    }
                }
                public static Image StrikeoutDouble_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\StrikeoutDouble_32x32.png"));
                    }
                }
                public static Image Strikeout_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Strikeout_16x16.png"));
                    }
                }
                public static Image Strikeout_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Strikeout_32x32.png"));
                    }
                }
                /// <summary>
                /// Subscript and Superscript are adjacent pairs with the same shape. Only the icon
                /// name in the literal tells them apart.
                /// </summary>
                public static Image Subscript_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Subscript_16x16.png"));
                    }
                }
                public static Image Subscript_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Subscript_32x32.png"));
                    }
                }
                public static Image Superscript_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Superscript_16x16.png"));
                    }
                }
                public static Image Superscript_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Superscript_32x32.png"));
                    }
                }
                public static Image UnderlineDouble_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\UnderlineDouble_16x16.png"));
                    }
                }
                public static Image UnderlineDouble_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\UnderlineDouble_32x32.png"));
                    }
                }
                public static Image UnderlineWord_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\UnderlineWord_16x16.png"));
                    }
                }
                public static Image UnderlineWord_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\UnderlineWord_32x32.png"));
                    }
                }
                /// <summary>
                /// The plain Underline icon comes after its Double and Word variants because of the
                /// ordinal rule above. Its file is Office2013\Format\Underline_16x16.png.
                /// </summary>
                public static Image Underline_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Underline_16x16.png"));
                    }
                }
                /// <summary>
                /// Last member of Format. A new formatting icon belongs in its ordinal slot above,
                /// not here by default, or the side-by-side ordering of pairs is lost.
                /// </summary>
                public static Image Underline_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Format\\Underline_32x32.png"));
                    }
                }
            }

            /// <summary>
            /// Gauge style icons loaded from Office2013\Gauges: seven styles, each as a _16/_32
            /// pair. Like Format, this class is not partial.
            /// </summary>
            public static class Gauges
            {
                public static Image GaugeStyleFullCircular_16
                {
                    get
                    {
                        // Worked trace: Combine(RootPath,
                        // Office2013\Gauges\GaugeStyleFullCircular_16x16.png), then LoadImage on
                        // the result. Every member here shares the GaugeStyle prefix in both the
                        // property and file names.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleFullCircular_16x16.png"));
                    }
                }
                public static Image GaugeStyleFullCircular_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleFullCircular_32x32.png"));
                    }
                }
                public static Image GaugeStyleHalfCircular_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleHalfCircular_16x16.png"));
                    }
                }
                public static Image GaugeStyleHalfCircular_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleHalfCircular_32x32.png"));
                    }
                }
                public static Image GaugeStyleLeftQuarterCircular_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLeftQuarterCircular_16x16.png"));
                    }
                }
                public static Image GaugeStyleLeftQuarterCircular_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLeftQuarterCircular_32x32.png"));
                    }
                }
                /// <summary>
                /// The Linear styles sort between LeftQuarterCircular and RightQuarterCircular
                /// because the names are compared whole; the Left and Right entries are not grouped
                /// together.
                /// </summary>
                public static Image GaugeStyleLinearHorizontal_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLinearHorizontal_16x16.png"));
                    }
                }
                public static Image GaugeStyleLinearHorizontal_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLinearHorizontal_32x32.png"));
                    }
                }
                public static Image GaugeStyleLinearVertical_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLinearVertical_16x16.png"));
                    }
                }
                public static Image GaugeStyleLinearVertical_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleLinearVertical_32x32.png"));
                    }
                }
                public static Image GaugeStyleRightQuarterCircular_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleRightQuarterCircular_16x16.png"));
                    }
                }
                public static Image GaugeStyleRightQuarterCircular_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleRightQuarterCircular_32x32.png"));
                    }
                }
                /// <summary>
                /// The file segment repeats the property name ThreeForthCircular exactly. A rename
                /// has to change both in the same step or the combined path will no longer match
                /// the file.
                /// </summary>
                public static Image GaugeStyleThreeForthCircular_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleThreeForthCircular_16x16.png"));
                    }
                }
                public static Image GaugeStyleThreeForthCircular_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Gauges\\GaugeStyleThreeForthCircular_32x32.png"));
                    }
                }
            }

            /// <summary>
            /// View-related icons from Office2013\Grid: Cards, CustomizeGrid, Grid and Pivot, each
            /// at both sizes.
            /// </summary>
            public static class Grid
            {
                public static Image Cards_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Cards_16x16.png"));
                    }
                }
                public static Image Cards_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Cards_32x32.png"));
                    }
                }
                public static Image CustomizeGrid_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\CustomizeGrid_16x16.png"));
                    }
                }
                public static Image CustomizeGrid_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\CustomizeGrid_32x32.png"));
                    }
                }
                /// <summary>
                /// A member named Grid would clash with the enclosing class name, which C# forbids.
                /// The _16 suffix lets this icon share the class name without a conflict.
                /// </summary>
                public static Image Grid_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Grid_16x16.png"));
                    }
                }
                public static Image Grid_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Grid_32x32.png"));
                    }
                }
                public static Image Pivot_16
                {
                    get
                    {
                        // Resolves to Combine(RootPath, Office2013\Grid\Pivot_16x16.png). As
                        // elsewhere, nothing is stored, so each read reaches LoadImage again.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Pivot_16x16.png"));
                    }
                }
                public static Image Pivot_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Grid\\Pivot_32x32.png"));
                    }
                }
            }

            /// <summary>
            /// Icons for undo, redo and history items, loaded from Office2013\History, each at both
            /// sizes.
            /// </summary>
            public static class History
            {
                /// <summary>
                /// HistoryItem is named differently from the enclosing class History, so it would
                /// compile even without the size suffix. The suffix is kept for consistency with
                /// the other members.
                /// </summary>
                public static Image HistoryItem_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\HistoryItem_16x16.png"));
                    }
                }
                public static Image HistoryItem_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\HistoryItem_32x32.png"));
                    }
                }
                public static Image Redo_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\Redo_16x16.png"));
                    }
                }
                public static Image Redo_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\Redo_32x32.png"));
                    }
                }
                /// <summary>
                /// Undo follows Redo in ordinal order rather than being grouped by meaning. Its
                /// file is Office2013\History\Undo_16x16.png.
                /// </summary>
                public static Image Undo_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\Undo_16x16.png"));
                    }
                }
                public static Image Undo_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\History\\Undo_32x32.png"));
                    }
                }
            }

            public static partial class Mail
            {
                /// <summary>
                /// Mail is declared partial like Find, so other partial declarations of
                /// ZentanorImages.Office2013.Mail can add members alongside these. Every member
                /// shown here reads from the Office2013\Mail folder.
                /// </summary>
                public static Image Announcement_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Announcement_16x16.png"));
                    }
                }
                public static Image Announcement_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Announcement_32x32.png"));
                    }
                }
                public static Image Attachment_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Attachment_16x16.png"));
                    }
                }
                public static Image Attachment_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Attachment_32x32.png"));
                    }
                }
                /// <summary>
                /// Contact, EditContact and NewContact are separate icons with separate files. They
                /// are not ordered together, because ordinal order places Edit and New elsewhere.
                /// </summary>
                public static Image Contact_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Contact_16x16.png"));
                    }
                }
                public static Image Contact_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Contact_32x32.png"));
                    }
                }
                public static Image EditContact_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EditContact_16x16.png"));
                    }
                }
                public static Image EditContact_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EditContact_32x32.png"));
                    }
                }
                public static Image EditFeed_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EditFeed_16x16.png"));
                    }
                }
                public static Image EditFeed_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EditFeed_32x32.png"));
                    }
                }
                /// <summary>
                /// Resolves to Combine(RootPath, Office2013\Mail\EmailTemplate_16x16.png). The
                /// Email prefix is part of the icon name and has no link to the Mail folder
                /// segment.
                /// </summary>
                public static Image EmailTemplate_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EmailTemplate_16x16.png"));
                    }
                }
                public static Image EmailTemplate_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\EmailTemplate_32x32.png"));
                    }
                }
                public static Image Feeds_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Feeds_16x16.png"));
                    }
                }
                public static Image Feeds_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Feeds_32x32.png"));
                    }
                }
                /// <summary>
                /// A member named just Mail would clash with the enclosing class, which C# forbids.
                /// The size suffix makes Mail_16 legal, just as it does for Find_16 and Grid_16.
                /// </summary>
                public static Image Mail_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Mail_16x16.png"));
                    }
                }
                public static Image Mail_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\Mail_32x32.png"));
                    }
                }
                public static Image NewContact_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewContact_16x16.png"));
                    }
                }
                public static Image NewContact_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewContact_32x32.png"));
                    }
                }
                public static Image NewFeed_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewFeed_16x16.png"));
                    }
                }
                public static Image NewFeed_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewFeed_32x32.png"));
                    }
                }
                /// <summary>
                /// NewMail sits after NewFeed in ordinal order. Its file is
                /// Office2013\Mail\NewMail_16x16.png, loaded again on every read.
                /// </summary>
                public static Image NewMail_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewMail_16x16.png"));
                    }
                }
                public static Image NewMail_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\NewMail_32x32.png"));
                    }
                }
                /// <summary>
                /// The Send members differ only in the upper-case token after Send. Each token
                /// appears unchanged in the matching file name, such as SendCSV_16x16.png here.
                /// </summary>
                public static Image SendCSV_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendCSV_16x16.png"));
                    }
                }
                public static Image SendCSV_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendCSV_32x32.png"));
                    }
                }
                public static Image SendIMG_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendIMG_16x16.png"));
                    }
                }
                public static Image SendIMG_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendIMG_32x32.png"));
                    }
                }
                public static Image SendMHT_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendMHT_16x16.png"));
                    }
                }
                public static Image SendMHT_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendMHT_32x32.png"));
                    }
                }
                /// <summary>
                /// Worked trace: Combine(RootPath, Office2013\Mail\SendPDF_16x16.png), then
                /// LoadImage on the result, which is returned as is.
                /// </summary>
                public static Image SendPDF_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendPDF_16x16.png"));
                    }
                }
                public static Image SendPDF_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendPDF_32x32.png"));
                    }
                }
                public static Image SendRTF_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendRTF_16x16.png"));
                    }
                }
                public static Image SendRTF_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendRTF_32x32.png"));
                    }
                }
                public static Image SendTXT_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendTXT_16x16.png"));
                    }
                }
                public static Image SendTXT_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendTXT_32x32.png"));
                    }
                }
                /// <summary>
                /// SendXLSX comes before SendXLS_16 because X (0x58) sorts ahead of the underscore
                /// (0x5F) in ordinal order, even though SendXLS is the shorter name.
                /// </summary>
                public static Image SendXLSX_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendXLSX_16x16.png"));
                    }
                }
                public static Image SendXLSX_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendXLSX_32x32.png"));
                    }
                }
                /// <summary>
                /// Last property in the file. It resolves to Combine(RootPath,
                /// Office2013\Mail\SendXLS_16x16.png), follows the same load path as every getter
                /// above, and holds no state of its own.
                /// </summary>
                public static Image SendXLS_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013\\Mail\\SendXLS_16x16.png"));
                    }
                }
            }
        }
    }
}
