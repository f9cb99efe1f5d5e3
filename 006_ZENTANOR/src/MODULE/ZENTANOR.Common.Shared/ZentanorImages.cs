/*
 * Exposes icon images as static read-only properties, grouped into nested classes that match the
 * folders they load from: Media, Miscellaneous, Mode, Navigation, NumberFormats, Pages, PDFViewer,
 * People and Print. Every getter builds its location the same way. It passes RootPath and a
 * backslash-separated relative path under "Images" to PubMethod.Combine, then hands that result to
 * ResourceInfo.LoadImage and returns what it gives back. No property stores state, so each read
 * repeats the lookup. The string literals are the only link between a property and its file, so
 * they must match the names on disk exactly.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {

            public static partial class Media
            {
                /// <summary>
                /// Within this class declaration Media has only a 32-pixel entry and no 16-pixel
                /// partner. Because Media is declared partial, another declaration of the same
                /// class may add members, which is not possible for the non-partial classes further
                /// down.
                /// </summary>
                public static Image YouTube_32
                {
                    // Nothing here keeps the returned Image in a field, so two reads of this
                    // property make two LoadImage calls. Whether those calls give the same
                    // instance depends entirely on LoadImage.
                    get
                    {
                        // RootPath is reached by simple name from an enclosing class and is read
                        // again on every call, so a changed RootPath is picked up by the next
                        // read. In the source, each "\\" is a C# escape for one backslash, so the
                        // literal is Images\Media\YouTube_32x32.png.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Media\\YouTube_32x32.png"));
                    }
                }

            }
            /// <summary>
            /// Maps to the Images\Miscellaneous folder. Members come in pairs named Name_16 and
            /// Name_32, which load Name_16x16.png and Name_32x32.png. This class is not partial, so
            /// every member must be declared inside this block.
            /// </summary>
            public static class Miscellaneous
            {
                /// <summary>
                /// The suffix carries the pixel size through to the file name. For example,
                /// Colors_16 becomes Colors_16x16.png and Colors_32 below becomes Colors_32x32.png,
                /// both under Images\Miscellaneous.
                /// </summary>
                public static Image Colors_16
                {
                    get
                    {
                        // The compiler never checks this path, so a typo in the folder or file
                        // name compiles cleanly. It only shows up when this getter runs and
                        // LoadImage receives the wrong location.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Colors_16x16.png"));
                    }
                }
                public static Image Colors_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Colors_32x32.png"));
                    }
                }
                /// <summary>
                /// Comment_16 and Comment_32 differ only in the size part of the file name. Keep
                /// the pair in step if either file is renamed.
                /// </summary>
                public static Image Comment_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Comment_16x16.png"));
                    }
                }
                /// <summary>
                /// Loads the 32-pixel Comment image from the same folder as Comment_16 above.
                /// </summary>
                public static Image Comment_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Comment_32x32.png"));
                    }
                }
                /// <summary>
                /// Content icons follow the same _16x16 / _32x32 naming as the rest of this folder.
                /// </summary>
                public static Image Content_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Content_16x16.png"));
                    }
                }
                public static Image Content_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Content_32x32.png"));
                    }
                }
                /// <summary>
                /// Loads Country_16x16.png. Like the other getters, it does no work of its own
                /// beyond building the path and calling LoadImage.
                /// </summary>
                public static Image Country_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Country_16x16.png"));
                    }
                }
                public static Image Country_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Country_32x32.png"));
                    }
                }
                /// <summary>
                /// This Currency pair reads Images\Miscellaneous\Currency_*.png. NumberFormats has
                /// its own Currency2 pair in a different folder, so the two sets are separate
                /// files.
                /// </summary>
                public static Image Currency_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Currency_16x16.png"));
                    }
                }
                public static Image Currency_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Currency_32x32.png"));
                    }
                }
                /// <summary>
                /// Design_16 loads Design_16x16.png from the Miscellaneous folder.
                /// </summary>
                public static Image Design_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Design_16x16.png"));
                    }
                }
                public static Image Design_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Design_32x32.png"));
                    }
                }
                /// <summary>
                /// FolderPanel icons are plain file lookups like their neighbours. Renaming the
                /// property does not rename the file, and renaming the file does not rename the
                /// property.
                /// </summary>
                public static Image FolderPanel_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\FolderPanel_16x16.png"));
                    }
                }
                public static Image FolderPanel_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\FolderPanel_32x32.png"));
                    }
                }
                /// <summary>
                /// The file name repeats the full property stem, HighlightActiveElements, before
                /// the size suffix. Both must change together to stay linked.
                /// </summary>
                public static Image HighlightActiveElements_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\HighlightActiveElements_16x16.png"));
                    }
                }
                public static Image HighlightActiveElements_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\HighlightActiveElements_32x32.png"));
                    }
                }
                /// <summary>
                /// Language_16 and Language_32 below resolve to Language_16x16.png and
                /// Language_32x32.png.
                /// </summary>
                public static Image Language_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Language_16x16.png"));
                    }
                }
                public static Image Language_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Language_32x32.png"));
                    }
                }
                /// <summary>
                /// Palette icons load from Images\Miscellaneous. Colors, near the top of this
                /// class, is a separately named pair.
                /// </summary>
                public static Image Palette_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Palette_16x16.png"));
                    }
                }
                public static Image Palette_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Palette_32x32.png"));
                    }
                }
                /// <summary>
                /// Publish_16 reads Publish_16x16.png, following the same name-to-file rule.
                /// </summary>
                public static Image Publish_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Publish_16x16.png"));
                    }
                }
                public static Image Publish_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Publish_32x32.png"));
                    }
                }
                /// <summary>
                /// Video_16 is a Miscellaneous entry. The Media class above holds YouTube_32, so
                /// related icons can sit in different folders.
                /// </summary>
                public static Image Video_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Video_16x16.png"));
                    }
                }
                public static Image Video_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Video_32x32.png"));
                    }
                }
                /// <summary>
                /// ViewOnWeb icons use the same stem for the property and the file, with the pixel
                /// size appended.
                /// </summary>
                public static Image ViewOnWeb_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\ViewOnWeb_16x16.png"));
                    }
                }
                public static Image ViewOnWeb_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\ViewOnWeb_32x32.png"));
                    }
                }
                /// <summary>
                /// Windows_16 maps to Windows_16x16.png under Images\Miscellaneous.
                /// </summary>
                public static Image Windows_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Windows_16x16.png"));
                    }
                }
                public static Image Windows_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Windows_32x32.png"));
                    }
                }
                /// <summary>
                /// Wizard_16 and Wizard_32 close the Miscellaneous pairs. A new pair added here
                /// needs a matching png of each size in the folder.
                /// </summary>
                public static Image Wizard_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Wizard_16x16.png"));
                    }
                }
                /// <summary>
                /// Last Miscellaneous getter. It loads Wizard_32x32.png through the same Combine
                /// and LoadImage calls.
                /// </summary>
                public static Image Wizard_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Miscellaneous\\Wizard_32x32.png"));
                    }
                }

            }
            /// <summary>
            /// Maps to Images\Mode and holds two pairs, MouseMode and TouchMode, each in 16 and 32
            /// pixel sizes.
            /// </summary>
            public static class Mode
            {
                /// <summary>
                /// MouseMode_16 reads MouseMode_16x16.png. The 32-pixel partner below differs only
                /// in the size part of the name.
                /// </summary>
                public static Image MouseMode_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Mode\\MouseMode_16x16.png"));
                    }
                }
                public static Image MouseMode_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Mode\\MouseMode_32x32.png"));
                    }
                }
                /// <summary>
                /// TouchMode_16 loads TouchMode_16x16.png from the Mode folder.
                /// </summary>
                public static Image TouchMode_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Mode\\TouchMode_16x16.png"));
                    }
                }
                /// <summary>
                /// Loads TouchMode_32x32.png, the last member of the Mode class.
                /// </summary>
                public static Image TouchMode_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Mode\\TouchMode_32x32.png"));
                    }
                }
            }
            /// <summary>
            /// Maps to Images\Navigation, with each icon available as a _16 and _32 pair.
            /// </summary>
            public static class Navigation
            {
                /// <summary>
                /// Backward_16 becomes Images\Navigation\Backward_16x16.png before it is passed to
                /// Combine together with RootPath.
                /// </summary>
                public static Image Backward_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Backward_16x16.png"));
                    }
                }
                public static Image Backward_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Backward_32x32.png"));
                    }
                }
                /// <summary>
                /// DocumentMap icons live with the navigation images, and their path follows the
                /// class folder rather than the icon's subject.
                /// </summary>
                public static Image DocumentMap_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\DocumentMap_16x16.png"));
                    }
                }
                public static Image DocumentMap_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\DocumentMap_32x32.png"));
                    }
                }
                /// <summary>
                /// Forward and Next further down are separate properties pointing at separately
                /// named files, Forward_*.png and Next_*.png.
                /// </summary>
                public static Image Forward_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Forward_16x16.png"));
                    }
                }
                public static Image Forward_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Forward_32x32.png"));
                    }
                }
                /// <summary>
                /// Home_16 loads Home_16x16.png. Like every getter here, it takes no arguments and
                /// cannot fail before LoadImage is called.
                /// </summary>
                public static Image Home_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Home_16x16.png"));
                    }
                }
                public static Image Home_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Home_32x32.png"));
                    }
                }
                /// <summary>
                /// NavigationBar_16 maps to NavigationBar_16x16.png in the Navigation folder.
                /// </summary>
                public static Image NavigationBar_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\NavigationBar_16x16.png"));
                    }
                }
                public static Image NavigationBar_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\NavigationBar_32x32.png"));
                    }
                }
                /// <summary>
                /// Next_16 and Previous_16 below form the same _16 / _32 pattern as Forward and
                /// Backward.
                /// </summary>
                public static Image Next_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Next_16x16.png"));
                    }
                }
                public static Image Next_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Next_32x32.png"));
                    }
                }
                /// <summary>
                /// Previous_16 reads Previous_16x16.png.
                /// </summary>
                public static Image Previous_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Previous_16x16.png"));
                    }
                }
                public static Image Previous_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Previous_32x32.png"));
                    }
                }
                /// <summary>
                /// Up_16 and Up_32 are the last Navigation pairs and load Up_16x16.png and
                /// Up_32x32.png.
                /// </summary>
                public static Image Up_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Up_16x16.png"));
                    }
                }
                public static Image Up_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Navigation\\Up_32x32.png"));
                    }
                }

            }

            /// <summary>
            /// The class name has no space, but the folder in every path below is "Number Formats"
            /// with a space. The literals must keep that space to match the directory on disk.
            /// </summary>
            public static class NumberFormats
            {
                /// <summary>
                /// Accounting_16 becomes Images\Number Formats\Accounting_16x16.png. The space in
                /// the folder name is passed through unchanged to Combine.
                /// </summary>
                public static Image Accounting_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Accounting_16x16.png"));
                    }
                }
                public static Image Accounting_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Accounting_32x32.png"));
                    }
                }
                /// <summary>
                /// CommaStyle icons follow the usual stem plus NxN size naming.
                /// </summary>
                public static Image CommaStyle_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\CommaStyle_16x16.png"));
                    }
                }
                public static Image CommaStyle_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\CommaStyle_32x32.png"));
                    }
                }
                /// <summary>
                /// Currency2 loads Currency2_*.png from Number Formats. These files are distinct
                /// from Currency_*.png in the Miscellaneous folder.
                /// </summary>
                public static Image Currency2_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Currency2_16x16.png"));
                    }
                }
                public static Image Currency2_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Currency2_32x32.png"));
                    }
                }
                /// <summary>
                /// DecreaseDecimal_16 and IncreaseDecimal_16 further down are independent lookups,
                /// and neither depends on the other being present.
                /// </summary>
                public static Image DecreaseDecimal_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\DecreaseDecimal_16x16.png"));
                    }
                }
                public static Image DecreaseDecimal_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\DecreaseDecimal_32x32.png"));
                    }
                }
                /// <summary>
                /// Fraction_16 maps to Fraction_16x16.png.
                /// </summary>
                public static Image Fraction_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Fraction_16x16.png"));
                    }
                }
                public static Image Fraction_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Fraction_32x32.png"));
                    }
                }
                /// <summary>
                /// General_16 reads General_16x16.png from Number Formats.
                /// </summary>
                public static Image General_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\General_16x16.png"));
                    }
                }
                public static Image General_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\General_32x32.png"));
                    }
                }
                /// <summary>
                /// IncreaseDecimal_16 loads IncreaseDecimal_16x16.png.
                /// </summary>
                public static Image IncreaseDecimal_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\IncreaseDecimal_16x16.png"));
                    }
                }
                public static Image IncreaseDecimal_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\IncreaseDecimal_32x32.png"));
                    }
                }
                /// <summary>
                /// LongDate and ShortDate further down are date-format icons stored in the Number
                /// Formats folder like the numeric ones.
                /// </summary>
                public static Image LongDate_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\LongDate_16x16.png"));
                    }
                }
                public static Image LongDate_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\LongDate_32x32.png"));
                    }
                }
                /// <summary>
                /// Number_16 maps to Number_16x16.png.
                /// </summary>
                public static Image Number_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Number_16x16.png"));
                    }
                }
                public static Image Number_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Number_32x32.png"));
                    }
                }
                /// <summary>
                /// Percentage_16 and Percentage_32 are a separate pair from the PercentStyle
                /// entries that follow.
                /// </summary>
                public static Image Percentage_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Percentage_16x16.png"));
                    }
                }
                public static Image Percentage_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Percentage_32x32.png"));
                    }
                }
                /// <summary>
                /// The file this reads is "PercentStyle  Copy_32x32.png", with two spaces before
                /// Copy. The literal has to match that name character for character, so the
                /// property name cannot be used to derive the path.
                /// </summary>
                public static Image PercentStyleCopy_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\PercentStyle  Copy_32x32.png"));
                    }
                }
                /// <summary>
                /// PercentStyle_16 reads PercentStyle_16x16.png, a name without " Copy". The
                /// 32-pixel PercentStyle image in this class is PercentStyleCopy_32 above.
                /// </summary>
                public static Image PercentStyle_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\PercentStyle_16x16.png"));
                    }
                }
                /// <summary>
                /// Scientific_16 loads Scientific_16x16.png.
                /// </summary>
                public static Image Scientific_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Scientific_16x16.png"));
                    }
                }
                public static Image Scientific_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Scientific_32x32.png"));
                    }
                }
                /// <summary>
                /// ShortDate_16 maps to ShortDate_16x16.png in Number Formats.
                /// </summary>
                public static Image ShortDate_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\ShortDate_16x16.png"));
                    }
                }
                public static Image ShortDate_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\ShortDate_32x32.png"));
                    }
                }
                /// <summary>
                /// Text2 and Time2 below carry a 2 in both the property and the file name. The
                /// digit is part of the stem, not a size.
                /// </summary>
                public static Image Text2_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Text2_16x16.png"));
                    }
                }
                public static Image Text2_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Text2_32x32.png"));
                    }
                }
                /// <summary>
                /// Time2_16 loads Time2_16x16.png. Time2_32 closes the NumberFormats class.
                /// </summary>
                public static Image Time2_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Time2_16x16.png"));
                    }
                }
                public static Image Time2_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Number Formats\\Time2_32x32.png"));
                    }
                }

            }

            /// <summary>
            /// Maps to Images\Pages. Not every entry here is a _16 / _32 pair, and the PaperKind
            /// entries carry no size suffix at all.
            /// </summary>
            public static class Pages
            {
                /// <summary>
                /// InsertPageBreak_16 reads InsertPageBreak_16x16.png.
                /// </summary>
                public static Image InsertPageBreak_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\InsertPageBreak_16x16.png"));
                    }
                }
                public static Image InsertPageBreak_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\InsertPageBreak_32x32.png"));
                    }
                }
                /// <summary>
                /// MultiplePages_16 and MultiplePages_32 map to MultiplePages_16x16.png and
                /// MultiplePages_32x32.png.
                /// </summary>
                public static Image MultiplePages_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\MultiplePages_16x16.png"));
                    }
                }
                public static Image MultiplePages_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\MultiplePages_32x32.png"));
                    }
                }
                /// <summary>
                /// PageMargins_16 loads PageMargins_16x16.png.
                /// </summary>
                public static Image PageMargins_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageMargins_16x16.png"));
                    }
                }
                public static Image PageMargins_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageMargins_32x32.png"));
                    }
                }
                /// <summary>
                /// PageOrientationLandscape and PageOrientationPortrait below exist only in the
                /// 32-pixel size. The generic PageOrientation pair after them has both sizes.
                /// </summary>
                public static Image PageOrientationLandscape_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageOrientationLandscape_32x32.png"));
                    }
                }
                public static Image PageOrientationPortrait_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageOrientationPortrait_32x32.png"));
                    }
                }
                /// <summary>
                /// PageOrientation_16 reads PageOrientation_16x16.png, which is separate from the
                /// Landscape and Portrait files above.
                /// </summary>
                public static Image PageOrientation_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageOrientation_16x16.png"));
                    }
                }
                public static Image PageOrientation_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PageOrientation_32x32.png"));
                    }
                }
                /// <summary>
                /// PaperKind entries have no pixel suffix. PaperKind_A3 loads PaperKind_A3.png,
                /// with no _NxN part, so the size rule used elsewhere does not apply to them.
                /// </summary>
                public static Image PaperKind_A3
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_A3.png"));
                    }
                }
                /// <summary>
                /// PaperKind_A4 maps directly to PaperKind_A4.png.
                /// </summary>
                public static Image PaperKind_A4
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_A4.png"));
                    }
                }
                public static Image PaperKind_A5
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_A5.png"));
                    }
                }
                public static Image PaperKind_A6
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_A6.png"));
                    }
                }
                /// <summary>
                /// PaperKind_Executive reads PaperKind_Executive.png, and the property name after
                /// the underscore matches the file stem exactly.
                /// </summary>
                public static Image PaperKind_Executive
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_Executive.png"));
                    }
                }
                public static Image PaperKind_Legal
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_Legal.png"));
                    }
                }
                /// <summary>
                /// PaperKind_Letter loads PaperKind_Letter.png.
                /// </summary>
                public static Image PaperKind_Letter
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_Letter.png"));
                    }
                }
                /// <summary>
                /// PaperKind_Tabloid is the last unsized Pages entry.
                /// </summary>
                public static Image PaperKind_Tabloid
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperKind_Tabloid.png"));
                    }
                }
                /// <summary>
                /// PaperSize_16 returns to the sized naming and reads PaperSize_16x16.png.
                /// </summary>
                public static Image PaperSize_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperSize_16x16.png"));
                    }
                }
                public static Image PaperSize_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Pages\\PaperSize_32x32.png"));
                    }
                }

            }

            /// <summary>
            /// The class name is PDFViewer, but the folder in these paths is "PDF Viewer" with a
            /// space.
            /// </summary>
            public static class PDFViewer
            {
                /// <summary>
                /// HandTool_16 becomes Images\PDF Viewer\HandTool_16x16.png.
                /// </summary>
                public static Image HandTool_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\HandTool_16x16.png"));
                    }
                }
                public static Image HandTool_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\HandTool_32x32.png"));
                    }
                }
                /// <summary>
                /// MarqueeZoom_16 maps to MarqueeZoom_16x16.png.
                /// </summary>
                public static Image MarqueeZoom_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\MarqueeZoom_16x16.png"));
                    }
                }
                public static Image MarqueeZoom_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\MarqueeZoom_32x32.png"));
                    }
                }
                /// <summary>
                /// SelectTool_16 and SelectTool_32 close the PDFViewer class.
                /// </summary>
                public static Image SelectTool_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\SelectTool_16x16.png"));
                    }
                }
                public static Image SelectTool_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\PDF Viewer\\SelectTool_32x32.png"));
                    }
                }

            }

            /// <summary>
            /// Maps to Images\People, with every icon in 16 and 32 pixel sizes.
            /// </summary>
            public static class People
            {
                /// <summary>
                /// AssignToMe and AssignTo below share a prefix but load different files,
                /// AssignToMe_*.png and AssignTo_*.png.
                /// </summary>
                public static Image AssignToMe_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\AssignToMe_16x16.png"));
                    }
                }
                public static Image AssignToMe_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\AssignToMe_32x32.png"));
                    }
                }
                public static Image AssignTo_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\AssignTo_16x16.png"));
                    }
                }
                public static Image AssignTo_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\AssignTo_32x32.png"));
                    }
                }
                /// <summary>
                /// Customer_16 reads Customer_16x16.png.
                /// </summary>
                public static Image Customer_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Customer_16x16.png"));
                    }
                }
                public static Image Customer_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Customer_32x32.png"));
                    }
                }
                /// <summary>
                /// Employee_16 maps to Employee_16x16.png.
                /// </summary>
                public static Image Employee_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Employee_16x16.png"));
                    }
                }
                public static Image Employee_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Employee_32x32.png"));
                    }
                }
                /// <summary>
                /// PublicFix_16 loads PublicFix_16x16.png, with the same stem in the property and
                /// the file.
                /// </summary>
                public static Image PublicFix_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\PublicFix_16x16.png"));
                    }
                }
                public static Image PublicFix_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\PublicFix_32x32.png"));
                    }
                }
                /// <summary>
                /// Role_16 reads Role_16x16.png.
                /// </summary>
                public static Image Role_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Role_16x16.png"));
                    }
                }
                public static Image Role_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Role_32x32.png"));
                    }
                }
                /// <summary>
                /// Team_16 maps to Team_16x16.png.
                /// </summary>
                public static Image Team_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Team_16x16.png"));
                    }
                }
                public static Image Team_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\Team_32x32.png"));
                    }
                }
                /// <summary>
                /// UserGroup_16 and UserGroup_32 are the last People pair.
                /// </summary>
                public static Image UserGroup_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\UserGroup_16x16.png"));
                    }
                }
                public static Image UserGroup_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\People\\UserGroup_32x32.png"));
                    }
                }

            }

            public static partial class Print
            {
                /// <summary>
                /// The stem DafualtFaxNetwork is spelled the same way in the property and in the
                /// file name. Renaming the property affects callers, and renaming the file affects
                /// this literal, so each change has to be made on purpose.
                /// </summary>
                public static Image DafualtFaxNetwork_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DafualtFaxNetwork_16x16.png"));
                    }
                }
                public static Image DafualtFaxNetwork_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DafualtFaxNetwork_32x32.png"));
                    }
                }
                /// <summary>
                /// DafualtFax_16 loads DafualtFax_16x16.png. It is a separate file from
                /// DafualtFaxNetwork above.
                /// </summary>
                public static Image DafualtFax_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DafualtFax_16x16.png"));
                    }
                }
                public static Image DafualtFax_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DafualtFax_32x32.png"));
                    }
                }
                /// <summary>
                /// DefaultPrinterNetwork and DefaultPrinter below use the "Default" spelling in
                /// both the name and the file.
                /// </summary>
                public static Image DefaultPrinterNetwork_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DefaultPrinterNetwork_16x16.png"));
                    }
                }
                public static Image DefaultPrinterNetwork_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DefaultPrinterNetwork_32x32.png"));
                    }
                }
                /// <summary>
                /// DefaultPrinter_16 reads DefaultPrinter_16x16.png.
                /// </summary>
                public static Image DefaultPrinter_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DefaultPrinter_16x16.png"));
                    }
                }
                public static Image DefaultPrinter_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\DefaultPrinter_32x32.png"));
                    }
                }
                /// <summary>
                /// FaxNetwork and Fax below have no Default prefix and load FaxNetwork_*.png and
                /// Fax_*.png.
                /// </summary>
                public static Image FaxNetwork_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\FaxNetwork_16x16.png"));
                    }
                }
                public static Image FaxNetwork_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\FaxNetwork_32x32.png"));
                    }
                }
                /// <summary>
                /// Fax_16 maps to Fax_16x16.png in Images\Print.
                /// </summary>
                public static Image Fax_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\Fax_16x16.png"));
                    }
                }
                public static Image Fax_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\Fax_32x32.png"));
                    }
                }
                /// <summary>
                /// Preview_16 reads Preview_16x16.png.
                /// </summary>
                public static Image Preview_16
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\Preview_16x16.png"));
                    }
                }
                /// <summary>
                /// Preview_32 is the last getter and loads Preview_32x32.png through the same
                /// Combine and LoadImage path as every other entry.
                /// </summary>
                public static Image Preview_32
                {
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Print\\Preview_32x32.png"));
                    }
                }

            }

        }
    }
}
