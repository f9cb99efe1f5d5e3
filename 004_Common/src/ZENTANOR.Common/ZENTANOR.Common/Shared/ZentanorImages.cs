/*
 * Exposes named icons as read-only static properties, grouped into nested static classes under
 * ZentanorImages.Images: NumberFormats, Pages, PDFViewer, People and Print. No class here keeps a
 * field or cache, so every property read runs its getter anew. Each getter builds a path with
 * PubMethod.Combine from ZentanorImages.RootPath and a string argument, then passes that path to
 * ResourceInfo.LoadImage and returns the result. Because nothing is stored, the only shared state
 * the getters touch is RootPath, which is read again on each access. Anything about disposal,
 * caching, thread safety or a failed load is therefore decided by those two helpers, not by the
 * code here.
 */
using System.Drawing;
namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class NumberFormats
            {
                /// <summary>
                /// NumberFormats is declared partial, as are ZentanorImages, Images and Print, so
                /// other partial declarations of these classes may add members. Most names here
                /// come in pairs ending _16 and _32. Each property has only a getter, so callers
                /// cannot assign an image through it.
                /// </summary>
                public static Image CommaStyle_16
                {
                    // The two calls run in a fixed order: Combine produces the path first, and its
                    // return value is the only argument LoadImage receives. Neither call is
                    // wrapped in a try block, so any exception thrown while combining or loading
                    // goes straight to the code that read the property. Because RootPath is read
                    // inside the getter, a change to it is seen by the next read.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image CommaStyle_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Currency2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Currency2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image DecreaseDecimal_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image DecreaseDecimal_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Fraction_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Fraction_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// Every getter in this file has this same shape. To change how images are located
                /// or loaded, edit the getters themselves, because no shared helper in this file
                /// routes the calls.
                /// </summary>
                public static Image General_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image General_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image IncreaseDecimal_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image IncreaseDecimal_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image LongDate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image LongDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Number_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Number_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// Percentage_16 and Percentage_32 are separate properties from PercentStyle_16 and
                /// PercentStyleCopy_32 below. Each one runs its own getter, so code that reads one
                /// gets nothing from the other.
                /// </summary>
                public static Image Percentage_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Percentage_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// This name ends only in _32, and PercentStyle_16 below ends only in _16. Code
                /// that picks a member by swapping the suffix cannot find a partner for either one.
                /// </summary>
                public static Image PercentStyleCopy_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PercentStyle_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Scientific_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Scientific_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image ShortDate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image ShortDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// Text2 and Time2 follow the same pattern: one getter per suffix, with no link
                /// between the pair apart from the shared name.
                /// </summary>
                public static Image Text2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Text2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Time2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// Time2_32 is the last member of NumberFormats. A new entry needs its own getter
                /// of the same shape, because the class generates nothing from a list of names.
                /// </summary>
                public static Image Time2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
            }
            /// <summary>
            /// Pages is not declared partial, unlike NumberFormats. C# therefore allows no other
            /// declaration of Pages, so every member it has is listed here.
            /// </summary>
            public static class Pages
            {
                public static Image InsertPageBreak_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image InsertPageBreak_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image MultiplePages_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image MultiplePages_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PageMargins_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PageMargins_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// PageOrientationLandscape_32 and PageOrientationPortrait_32 exist only with the
                /// _32 ending, while PageOrientation has both a _16 and a _32 property.
                /// </summary>
                public static Image PageOrientationLandscape_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PageOrientationPortrait_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PageOrientation_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PageOrientation_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// The PaperKind_ properties break the suffix pattern: each is named by a paper
                /// kind (A3 to A6, Executive, Legal, Letter, Tabloid) and has a single getter with
                /// no _16 or _32 variant.
                /// </summary>
                public static Image PaperKind_A3
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_A4
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_A5
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_A6
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_Executive
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_Legal
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_Letter
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperKind_Tabloid
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// PaperSize goes back to the paired form and appears under both endings.
                /// </summary>
                public static Image PaperSize_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PaperSize_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
            }
            /// <summary>
            /// PDFViewer is not partial. It holds three tool names, HandTool, MarqueeZoom and
            /// SelectTool, each offered with both endings and each loaded by the same getter
            /// pattern.
            /// </summary>
            public static class PDFViewer
            {
                public static Image HandTool_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image HandTool_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image MarqueeZoom_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image MarqueeZoom_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image SelectTool_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image SelectTool_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
            }
            /// <summary>
            /// People is also not partial, so all of its members are fixed here. Its eight names
            /// each come with both endings, which makes sixteen properties.
            /// </summary>
            public static class People
            {
                public static Image AssignToMe_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image AssignToMe_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image AssignTo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image AssignTo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Customer_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Customer_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Employee_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Employee_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// PublicFix_16 and PublicFix_32 behave like every other property: a read calls
                /// LoadImage with a path built from RootPath.
                /// </summary>
                public static Image PublicFix_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image PublicFix_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Role_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Role_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Team_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image Team_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image UserGroup_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                public static Image UserGroup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
            }
            public static partial class Print
            {
                /// <summary>
                /// The property name is spelled as shown, so any caller must use exactly this
                /// spelling to reach it.
                /// </summary>
                public static Image DafualtFaxNetwork_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
                /// <summary>
                /// Like every other getter here, this one returns whatever LoadImage gives back.
                /// Whether that image is shared or must be disposed by the caller depends on
                /// ResourceInfo.LoadImage.
                /// </summary>
                public static Image DafualtFaxNetwork_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "")); }
                }
            }
        }
    }
}
