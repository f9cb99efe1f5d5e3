/*
 * Exposes a set of 16- and 32-pixel icon images as static read-only properties, grouped into
 * nested static classes that mirror folders under Images and Office2013. Each property builds a
 * relative path, joins it to RootPath through PubMethod.Combine, and returns whatever
 * ResourceInfo.LoadImage gives back for that path. These classes keep no state of their own. Every
 * property is expression-bodied, so each read repeats the combine and the load. The one shared
 * input is RootPath, which every property reads by name from an enclosing scope, so the properties
 * can be read in any order. System.Drawing is imported only for the Image return type.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Tasks
            {
                /// <summary>
                /// Reading this property resolves the unqualified RootPath by searching outward
                /// from Tasks through Images to ZentanorImages, so a RootPath declared in a nearer
                /// enclosing class would win. The doubled backslashes in the literal are C#
                /// escapes, so the relative path passed on is Images\Tasks\Status_16x16.png with
                /// single separators.
                /// </summary>
                public static Image Status_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\Status_16x16.png"));
                /// <summary>
                /// The _32 suffix on a property name selects the _32x32 file and _16 selects
                /// _16x16. Keep that pairing when adding entries so callers can pick the size from
                /// the name alone.
                /// </summary>
                public static Image Status_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\Status_32x32.png"));
                /// <summary>
                /// Because the getter is expression-bodied, two reads of Task_16 make two separate
                /// LoadImage calls. Callers that draw the icon repeatedly can read it once into a
                /// local.
                /// </summary>
                public static Image Task_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\Task_16x16.png"));
                /// <summary>
                /// Tasks is declared partial, so the compiler merges it with any other Tasks
                /// declaration inside Images in the same assembly. Property names must stay unique
                /// across all of those declarations.
                /// </summary>
                public static Image Task_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\Task_32x32.png"));
            }

            /// <summary>
            /// Unlike Tasks, this class is not declared partial, so all of its members must stay in
            /// this one declaration. A second ToolboxItems declaration would compile only if every
            /// declaration, this one included, carried partial.
            /// </summary>
            public static class ToolboxItems
            {
                /// <summary>
                /// The folder segment is Toolbox Items, with a space, while the class is
                /// ToolboxItems. The file that loads comes from the string literal, not from the
                /// class or property name, so renaming either leaves the loaded file unchanged.
                /// </summary>
                public static Image Barcode2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Barcode2_16x16.png"));
                public static Image Barcode2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Barcode2_32x32.png"));
                public static Image Chart2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Chart2_16x16.png"));
                public static Image Chart2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Chart2_32x32.png"));
                public static Image CheckBox2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CheckBox2_16x16.png"));
                public static Image CheckBox2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CheckBox2_32x32.png"));
                /// <summary>
                /// Property names and file stems match exactly, including numbered stems such as
                /// Barcode2 and Chart2 above. The compiler cannot check the literal, so a mistyped
                /// file name is not caught at build time.
                /// </summary>
                public static Image CrossbandBox_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CrossbandBox_16x16.png"));
                public static Image CrossbandBox_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CrossbandBox_32x32.png"));
                public static Image CrossbandLine_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CrossbandLine_16x16.png"));
                public static Image CrossbandLine_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\CrossbandLine_32x32.png"));
                public static Image Label_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Label_16x16.png"));
                public static Image Label_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Label_32x32.png"));
                public static Image LineItem_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\LineItem_16x16.png"));
                public static Image LineItem_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\LineItem_32x32.png"));
                public static Image PageBreak_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PageBreak_16x16.png"));
                public static Image PageBreak_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PageBreak_32x32.png"));
                public static Image PageInfo_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PageInfo_16x16.png"));
                public static Image PageInfo_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PageInfo_32x32.png"));
                public static Image Panel_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Panel_16x16.png"));
                public static Image Panel_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Panel_32x32.png"));
                public static Image PictureBox_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PictureBox_16x16.png"));
                public static Image PictureBox_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PictureBox_32x32.png"));
                public static Image PivotGrid_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PivotGrid_16x16.png"));
                public static Image PivotGrid_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\PivotGrid_32x32.png"));
                /// <summary>
                /// Every getter in this class has the same shape and differs only in its string
                /// literal. To add an icon, copy a line and change the stem in both the property
                /// name and the literal.
                /// </summary>
                public static Image Pointer_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Pointer_16x16.png"));
                public static Image Pointer_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Pointer_32x32.png"));
                public static Image Report2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Report2_16x16.png"));
                public static Image Report2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Report2_32x32.png"));
                public static Image RichText_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\RichText_16x16.png"));
                public static Image RichText_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\RichText_32x32.png"));
                public static Image Shape_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Shape_16x16.png"));
                public static Image Shape_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Shape_32x32.png"));
                public static Image Sparkline_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Sparkline_16x16.png"));
                public static Image Sparkline_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Sparkline_32x32.png"));
                public static Image Subreport_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Subreport_16x16.png"));
                public static Image Subreport_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Subreport_32x32.png"));
                /// <summary>
                /// TableOfContent and Table are separate files with separate stems. The position of
                /// a property in the list has no effect, because each getter is independent of the
                /// others.
                /// </summary>
                public static Image TableOfContent_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\TableOfContent_16x16.png"));
                public static Image TableOfContent_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\TableOfContent_32x32.png"));
                public static Image Table_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Table_16x16.png"));
                public static Image Table_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\Table_32x32.png"));
                public static Image ZipCode_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\ZipCode_16x16.png"));
                public static Image ZipCode_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Toolbox Items\\ZipCode_32x32.png"));
            }

            /// <summary>
            /// Trendlines loads from Images\Trendlines. Like ToolboxItems, it is not partial. It
            /// reads the same RootPath as its siblings, so a change to RootPath moves every group's
            /// files together.
            /// </summary>
            public static class Trendlines
            {
                /// <summary>
                /// For a RootPath value R, this property asks for R combined with
                /// Images\Trendlines\Exponential_16x16.png. PubMethod.Combine decides how the two
                /// parts are joined.
                /// </summary>
                public static Image Exponential_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\Exponential_16x16.png"));
                public static Image Exponential_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\Exponential_32x32.png"));
                public static Image LinearForecast_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\LinearForecast_16x16.png"));
                public static Image LinearForecast_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\LinearForecast_32x32.png"));
                public static Image Linear_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\Linear_16x16.png"));
                public static Image Linear_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\Linear_32x32.png"));
                public static Image TrendNone_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\TrendNone_16x16.png"));
                public static Image TrendNone_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\TrendNone_32x32.png"));
                /// <summary>
                /// Multi-word names such as TwoPeriodMovingAverage keep the same PascalCase
                /// spelling in the property and in the file stem.
                /// </summary>
                public static Image TwoPeriodMovingAverage_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\TwoPeriodMovingAverage_16x16.png"));
                public static Image TwoPeriodMovingAverage_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Trendlines\\TwoPeriodMovingAverage_32x32.png"));
            }

            /// <summary>
            /// Zoom loads from Images\Zoom. Each entry names its own file: nothing here scales one
            /// image to make another, and each 32 variant is a separate file rather than an
            /// enlargement of its 16 variant.
            /// </summary>
            public static class Zoom
            {
                /// <summary>
                /// For a RootPath value R, Zoom100_16 resolves to R combined with
                /// Images\Zoom\Zoom100_16x16.png. The digits 100 are part of the stem, not a size.
                /// </summary>
                public static Image Zoom100_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom100_16x16.png"));
                public static Image Zoom100_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom100_32x32.png"));
                public static Image Zoom2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom2_16x16.png"));
                public static Image Zoom2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom2_32x32.png"));
                public static Image ZoomIn_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\ZoomIn_16x16.png"));
                public static Image ZoomIn_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\ZoomIn_32x32.png"));
                public static Image ZoomOut_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\ZoomOut_16x16.png"));
                public static Image ZoomOut_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\ZoomOut_32x32.png"));
                public static Image Zoom_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom_16x16.png"));
                public static Image Zoom_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Zoom\\Zoom_32x32.png"));
            }
        }

        public static partial class Office2013
        {
            /// <summary>
            /// Office2013 is a sibling of Images inside ZentanorImages, so its properties reach
            /// RootPath through Office2013 and then ZentanorImages. Their relative paths start with
            /// Office2013 instead of Images. Actions itself is not partial.
            /// </summary>
            public static class Actions
            {
                /// <summary>
                /// This follows the same pattern as the Images groups. The literal becomes
                /// Office2013\Actions\AddFile_16x16.png after escape processing and is combined
                /// with RootPath before loading.
                /// </summary>
                public static Image AddFile_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\AddFile_16x16.png"));
                public static Image AddFile_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\AddFile_32x32.png"));
                public static Image AddItem_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\AddItem_16x16.png"));
                public static Image AddItem_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\AddItem_32x32.png"));
                public static Image Add_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Add_16x16.png"));
                public static Image Add_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Add_32x32.png"));
                public static Image Apply_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Apply_16x16.png"));
                public static Image Apply_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Apply_32x32.png"));
                /// <summary>
                /// Within Actions, each 16 entry sits directly before its 32 entry. Keeping that
                /// layout keeps each size pair together when entries are added.
                /// </summary>
                public static Image Cancel_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Cancel_16x16.png"));
                public static Image Cancel_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Cancel_32x32.png"));
                public static Image ClearFormatting_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\ClearFormatting_16x16.png"));
                public static Image ClearFormatting_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\ClearFormatting_32x32.png"));
                public static Image Clear_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Clear_16x16.png"));
                public static Image Clear_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Clear_32x32.png"));
                public static Image Clip_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Clip_16x16.png"));
                public static Image Clip_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Clip_32x32.png"));
                public static Image Close_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Close_16x16.png"));
                public static Image Close_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Close_32x32.png"));
                public static Image Convert_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Convert_16x16.png"));
                public static Image Convert_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Convert_32x32.png"));
                /// <summary>
                /// DeleteList2 and DeleteList are distinct files with distinct properties. The
                /// numeral belongs to the stem, because sizes always appear only in the trailing
                /// _16 or _32.
                /// </summary>
                public static Image DeleteList2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\DeleteList2_16x16.png"));
                public static Image DeleteList2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\DeleteList2_32x32.png"));
                public static Image DeleteList_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\DeleteList_16x16.png"));
                public static Image DeleteList_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\DeleteList_32x32.png"));
                public static Image Download_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Download_16x16.png"));
                public static Image Download_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Download_32x32.png"));
                public static Image Group_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Group_16x16.png"));
                public static Image Group_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Group_32x32.png"));
                public static Image Hide_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Hide_16x16.png"));
                public static Image Hide_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Hide_32x32.png"));
                public static Image ImportImage_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\ImportImage_16x16.png"));
                public static Image ImportImage_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\ImportImage_32x32.png"));
                public static Image Insert_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Insert_16x16.png"));
                public static Image Insert_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Insert_32x32.png"));
                /// <summary>
                /// The expression fixes the order of work: the combine runs first and LoadImage
                /// runs second. As a result, RootPath is read again before every load on every
                /// access.
                /// </summary>
                public static Image LoadFrom_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\LoadFrom_16x16.png"));
                public static Image LoadFrom_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\LoadFrom_32x32.png"));
                public static Image Merge_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Merge_16x16.png"));
                public static Image Merge_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Merge_32x32.png"));
                public static Image New_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\New_16x16.png"));
                public static Image New_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\New_32x32.png"));
                public static Image Open_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Open_16x16.png"));
                public static Image Open_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Open_32x32.png"));
                public static Image Refresh2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Refresh2_16x16.png"));
                public static Image Refresh2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Refresh2_32x32.png"));
                public static Image Refresh_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Refresh_16x16.png"));
                public static Image Refresh_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Refresh_32x32.png"));
                public static Image RemoveItem_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\RemoveItem_16x16.png"));
                public static Image RemoveItem_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\RemoveItem_32x32.png"));
                /// <summary>
                /// Reset_16 and the other entries in this group share no field or cache in this
                /// class, so reading one property never affects what another returns.
                /// </summary>
                public static Image Reset_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Reset_16x16.png"));
                public static Image Reset_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Reset_32x32.png"));
                public static Image SelectAll_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\SelectAll_16x16.png"));
                public static Image SelectAll_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\SelectAll_32x32.png"));
                public static Image Show_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Show_16x16.png"));
                public static Image Show_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Show_32x32.png"));
                public static Image Squeeze_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Squeeze_16x16.png"));
                public static Image Squeeze_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Squeeze_32x32.png"));
                public static Image Stretch_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Stretch_16x16.png"));
                public static Image Stretch_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Actions\\Stretch_32x32.png"));
            }

            public static partial class Alignment
            {
                /// <summary>
                /// Alignment is declared partial, so the compiler merges it with any other
                /// Alignment declaration inside Office2013 in the same assembly. Member names must
                /// stay unique across all of those declarations.
                /// </summary>
                public static Image AlignHorizontalBottom2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalBottom2_16x16.png"));
                public static Image AlignHorizontalBottom2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalBottom2_32x32.png"));
                public static Image AlignHorizontalBottom_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalBottom_16x16.png"));
                public static Image AlignHorizontalBottom_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalBottom_32x32.png"));
                /// <summary>
                /// The 2 in AlignHorizontalCenter2 is part of the stem, so
                /// AlignHorizontalCenter2_16 and AlignHorizontalCenter_16 load different files from
                /// the same folder.
                /// </summary>
                public static Image AlignHorizontalCenter2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalCenter2_16x16.png"));
                public static Image AlignHorizontalCenter2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalCenter2_32x32.png"));
                public static Image AlignHorizontalCenter_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalCenter_16x16.png"));
                public static Image AlignHorizontalCenter_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalCenter_32x32.png"));
                public static Image AlignHorizontalTop2_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalTop2_16x16.png"));
                public static Image AlignHorizontalTop2_32 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalTop2_32x32.png"));
                /// <summary>
                /// Like every property in this file, this getter does no null or existence check of
                /// its own. Whatever ResourceInfo.LoadImage returns or throws for this path reaches
                /// the caller unchanged.
                /// </summary>
                public static Image AlignHorizontalTop_16 => ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Office2013\\Alignment\\AlignHorizontalTop_16x16.png"));
            }
        }
    }
}
