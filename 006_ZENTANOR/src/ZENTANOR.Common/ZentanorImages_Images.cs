/*
 * Exposes icon images as static read-only Image properties, grouped into the nested classes
 * Format, FunctionLibrary, Gauges and Grid under Images. Each getter passes RootPath and a fixed
 * relative path under the Images folder to PubMethod.Combine, hands the combined path to
 * ResourceInfo.LoadImage, and returns whatever that call yields. None of these classes has fields,
 * so RootPath, resolved through the enclosing classes, is the only shared input, and no call order
 * among the properties is required. Most icons come in pairs: a _16 property reads a file ending
 * in _16x16.png, and a _32 property reads the matching _32x32.png file.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Format
            {
                /// <summary>
                /// Worked example of the pattern every getter below follows: reading Columns_16
                /// calls PubMethod.Combine(RootPath, @"Images\Format\Columns_16x16.png"), passes
                /// the result to ResourceInfo.LoadImage, and returns that Image unchanged. The
                /// getter keeps nothing, so each read of the property repeats both calls. A caller
                /// that needs the same icon in many places can hold on to the returned reference
                /// instead of reading the property again.
                /// </summary>
                public static Image Columns_16
                {
                    // The @ prefix makes this a verbatim string, so each backslash is a literal
                    // path separator rather than an escape. Without it, "\F" would not be a valid
                    // escape and would not compile. The path is only text, so a wrong folder or
                    // file name is not caught at compile time and shows up only when the getter is
                    // first read.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Columns_16x16.png")); }
                }
                /// <summary>
                /// The size suffix on the property maps to the file name: _16 selects the
                /// _16x16.png file and _32 selects the _32x32.png file. Columns_32 and Columns_16
                /// differ only in that suffix. Renaming a property does not rename its file, and
                /// renaming a file means editing the literal here as well.
                /// </summary>
                public static Image Columns_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Columns_32x32.png")); }
                }
                /// <summary>
                /// In Format, each file stem equals the property name without its size suffix. For
                /// example, FillBackground_16 reads FillBackground_16x16.png from the Images\Format
                /// folder. Keeping that match lets a maintainer find the image for a property, or
                /// the property for an image, by name alone.
                /// </summary>
                public static Image FillBackground_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FillBackground_16x16.png")); }
                }
                public static Image FillBackground_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FillBackground_32x32.png")); }
                }
                /// <summary>
                /// FontSizeDecrease, FontSizeIncrease and FontSize are separate files even though
                /// their names share a prefix. Each getter names its own file in full, so adding or
                /// removing one of them does not affect the others.
                /// </summary>
                public static Image FontSizeDecrease_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSizeDecrease_16x16.png")); }
                }
                public static Image FontSizeDecrease_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSizeDecrease_32x32.png")); }
                }
                public static Image FontSizeIncrease_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSizeIncrease_16x16.png")); }
                }
                public static Image FontSizeIncrease_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSizeIncrease_32x32.png")); }
                }
                /// <summary>
                /// FontSize_16 follows the same rule as the rest of Format: RootPath combined with
                /// Images\Format\FontSize_16x16.png, then loaded. It is listed after the
                /// FontSizeDecrease and FontSizeIncrease properties, but that order has no effect
                /// because each getter is independent.
                /// </summary>
                public static Image FontSize_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSize_16x16.png")); }
                }
                public static Image FontSize_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\FontSize_32x32.png")); }
                }
                /// <summary>
                /// HiddenText_16 and HiddenText_32 read two distinct files. Nothing here scales one
                /// size from the other, so both PNGs must exist under Images\Format for both
                /// properties to return an image.
                /// </summary>
                public static Image HiddenText_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\HiddenText_16x16.png")); }
                }
                public static Image HiddenText_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\HiddenText_32x32.png")); }
                }
                public static Image HighlightField_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\HighlightField_16x16.png")); }
                }
                public static Image HighlightField_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\HighlightField_32x32.png")); }
                }
                /// <summary>
                /// IndentDecrease and IndentIncrease use the same Format folder and the same naming
                /// rule. Only the stem and the size suffix change between these four getters.
                /// </summary>
                public static Image IndentDecrease_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\IndentDecrease_16x16.png")); }
                }
                public static Image IndentDecrease_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\IndentDecrease_32x32.png")); }
                }
                public static Image IndentIncrease_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\IndentIncrease_16x16.png")); }
                }
                public static Image IndentIncrease_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\IndentIncrease_32x32.png")); }
                }
                /// <summary>
                /// Italic_16 is one of several single-word stems in Format. The pattern is the same
                /// whatever the stem's length: stem plus _16x16.png, placed under Images\Format.
                /// </summary>
                public static Image Italic_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Italic_16x16.png")); }
                }
                public static Image Italic_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Italic_32x32.png")); }
                }
                /// <summary>
                /// ListBullets, ListMultilevel and ListNumbers form one group by name, but each
                /// pair of properties stands alone. No grouping exists in code beyond the shared
                /// Format class.
                /// </summary>
                public static Image ListBullets_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListBullets_16x16.png")); }
                }
                public static Image ListBullets_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListBullets_32x32.png")); }
                }
                public static Image ListMultilevel_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListMultilevel_16x16.png")); }
                }
                public static Image ListMultilevel_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListMultilevel_32x32.png")); }
                }
                public static Image ListNumbers_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListNumbers_16x16.png")); }
                }
                public static Image ListNumbers_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ListNumbers_32x32.png")); }
                }
                /// <summary>
                /// PictureShapeFillColor_16 shows that long stems are copied into the file name
                /// unchanged. Reading it resolves RootPath plus
                /// Images\Format\PictureShapeFillColor_16x16.png.
                /// </summary>
                public static Image PictureShapeFillColor_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\PictureShapeFillColor_16x16.png")); }
                }
                public static Image PictureShapeFillColor_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\PictureShapeFillColor_32x32.png")); }
                }
                public static Image PictureShapeOutlineColor_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\PictureShapeOutlineColor_16x16.png")); }
                }
                public static Image PictureShapeOutlineColor_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\PictureShapeOutlineColor_32x32.png")); }
                }
                /// <summary>
                /// Replace_16 belongs to Format although its name is not about text styling. Class
                /// membership here follows the folder the file sits in, Images\Format, not what the
                /// icon depicts.
                /// </summary>
                public static Image Replace_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Replace_16x16.png")); }
                }
                public static Image Replace_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Replace_32x32.png")); }
                }
                public static Image ShowHidden_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ShowHidden_16x16.png")); }
                }
                public static Image ShowHidden_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\ShowHidden_32x32.png")); }
                }
                /// <summary>
                /// The SpellCheckAsYouType getters follow the same path construction. Any change to
                /// RootPath at runtime would change the file that every getter in this class,
                /// including these two, resolves on its next read, because nothing is cached here.
                /// </summary>
                public static Image SpellCheckAsYouType_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\SpellCheckAsYouType_16x16.png")); }
                }
                public static Image SpellCheckAsYouType_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\SpellCheckAsYouType_32x32.png")); }
                }
                public static Image StrikeoutDouble_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\StrikeoutDouble_16x16.png")); }
                }
                public static Image StrikeoutDouble_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\StrikeoutDouble_32x32.png")); }
                }
                /// <summary>
                /// Strikeout and StrikeoutDouble are distinct stems, and each names its file in
                /// full. A search for "Strikeout_16x16" finds only this property, not the Double
                /// variant.
                /// </summary>
                public static Image Strikeout_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Strikeout_16x16.png")); }
                }
                public static Image Strikeout_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Strikeout_32x32.png")); }
                }
                /// <summary>
                /// Subscript and Superscript pairs read four separate files. The 16 and 32 versions
                /// of a stem always differ only in the size part of the file name.
                /// </summary>
                public static Image Subscript_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Subscript_16x16.png")); }
                }
                public static Image Subscript_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Subscript_32x32.png")); }
                }
                public static Image Superscript_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Superscript_16x16.png")); }
                }
                public static Image Superscript_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Superscript_32x32.png")); }
                }
                public static Image UnderlineDouble_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\UnderlineDouble_16x16.png")); }
                }
                public static Image UnderlineDouble_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\UnderlineDouble_32x32.png")); }
                }
                public static Image UnderlineWord_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\UnderlineWord_16x16.png")); }
                }
                public static Image UnderlineWord_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\UnderlineWord_32x32.png")); }
                }
                /// <summary>
                /// Underline_16 and Underline_32 are the last Format members. The class is declared
                /// partial, so other declarations of Format can add more properties without
                /// changing this one.
                /// </summary>
                public static Image Underline_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Underline_16x16.png")); }
                }
                public static Image Underline_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Format\Underline_32x32.png")); }
                }
            }

            public static partial class FunctionLibrary
            {
                /// <summary>
                /// FunctionLibrary maps to the folder "Function Library", which contains a space.
                /// The class name cannot contain one, so the folder name appears only inside the
                /// path literals. Reading AutoSum_16 resolves RootPath plus Images\Function
                /// Library\AutoSum_16x16.png.
                /// </summary>
                public static Image AutoSum_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\AutoSum_16x16.png")); }
                }
                public static Image AutoSum_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\AutoSum_32x32.png")); }
                }
                /// <summary>
                /// Compatibility_16 keeps the FunctionLibrary rule: the space-containing folder,
                /// the stem, and the _16x16.png suffix. The space must stay in every literal in
                /// this class. If one literal were changed to "FunctionLibrary", that getter would
                /// point at a different folder from the rest.
                /// </summary>
                public static Image Compatibility_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Compatibility_16x16.png")); }
                }
                public static Image Compatibility_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Compatibility_32x32.png")); }
                }
                public static Image Cube_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Cube_16x16.png")); }
                }
                public static Image Cube_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Cube_32x32.png")); }
                }
                /// <summary>
                /// The property is DateTime_16, but the file is Date&amp;Time_16x16.png, because
                /// &amp; is not allowed in a C# identifier. In this class, the property name drops
                /// the &amp; while the literal keeps it, so the file name cannot be derived from
                /// the property name alone.
                /// </summary>
                public static Image DateTime_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Date&Time_16x16.png")); }
                }
                public static Image DateTime_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Date&Time_32x32.png")); }
                }
                public static Image Engineering_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Engineering_16x16.png")); }
                }
                public static Image Engineering_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Engineering_32x32.png")); }
                }
                public static Image Financial_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Financial_16x16.png")); }
                }
                public static Image Financial_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Financial_32x32.png")); }
                }
                public static Image Information_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Information_16x16.png")); }
                }
                public static Image Information_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Information_32x32.png")); }
                }
                public static Image Logical_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Logical_16x16.png")); }
                }
                public static Image Logical_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Logical_32x32.png")); }
                }
                /// <summary>
                /// LookupReference_16 follows the same &amp; mapping: the property LookupReference
                /// reads Lookup&amp;Reference_16x16.png. Its 32 counterpart below reads
                /// Lookup&amp;Reference_32x32.png.
                /// </summary>
                public static Image LookupReference_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Lookup&Reference_16x16.png")); }
                }
                public static Image LookupReference_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Lookup&Reference_32x32.png")); }
                }
                /// <summary>
                /// MathTrig_16 reads Math&amp;Trig_16x16.png, the third stem in this class where
                /// the file name keeps an &amp; that the property name omits.
                /// </summary>
                public static Image MathTrig_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Math&Trig_16x16.png")); }
                }
                public static Image MathTrig_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Math&Trig_32x32.png")); }
                }
                public static Image MoreFunctions_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\MoreFunctions_16x16.png")); }
                }
                public static Image MoreFunctions_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\MoreFunctions_32x32.png")); }
                }
                /// <summary>
                /// RecentlyUse_16 reads RecentlyUse_16x16.png. Here the property name and the file
                /// stem are spelled the same, so the name is used as it stands in both places.
                /// </summary>
                public static Image RecentlyUse_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\RecentlyUse_16x16.png")); }
                }
                public static Image RecentlyUse_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\RecentlyUse_32x32.png")); }
                }
                public static Image Statistical_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Statistical_16x16.png")); }
                }
                public static Image Statistical_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Statistical_32x32.png")); }
                }
                /// <summary>
                /// Text_16 and Text_32 share the generic stem Text. Because the class scopes the
                /// property, FunctionLibrary.Text_16 cannot clash with a property of the same name
                /// in another nested class.
                /// </summary>
                public static Image Text_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Text_16x16.png")); }
                }
                public static Image Text_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Text_32x32.png")); }
                }
                public static Image Web_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Web_16x16.png")); }
                }
                /// <summary>
                /// Web_32 closes FunctionLibrary. Every getter in this class goes through the same
                /// Combine and LoadImage pair, so a change to how paths are combined affects all of
                /// them at once.
                /// </summary>
                public static Image Web_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Function Library\Web_32x32.png")); }
                }
            }

            public static partial class Gauges
            {
                /// <summary>
                /// Gauges maps to the Images\Gauges folder with no space or symbol differences.
                /// Every stem in this class begins with Gauge, and each file stem equals its
                /// property name without the size suffix.
                /// </summary>
                public static Image GaugeShowCaptions_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeShowCaptions_16x16.png")); }
                }
                public static Image GaugeShowCaptions_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeShowCaptions_32x32.png")); }
                }
                /// <summary>
                /// GaugeStyleFullCircular_16 resolves RootPath plus
                /// Images\Gauges\GaugeStyleFullCircular_16x16.png. The other GaugeStyle getters
                /// differ only in the part after GaugeStyle.
                /// </summary>
                public static Image GaugeStyleFullCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleFullCircular_16x16.png")); }
                }
                public static Image GaugeStyleFullCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleFullCircular_32x32.png")); }
                }
                public static Image GaugeStyleHalfCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleHalfCircular_16x16.png")); }
                }
                public static Image GaugeStyleHalfCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleHalfCircular_32x32.png")); }
                }
                public static Image GaugeStyleLeftQuarterCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLeftQuarterCircular_16x16.png")); }
                }
                public static Image GaugeStyleLeftQuarterCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLeftQuarterCircular_32x32.png")); }
                }
                public static Image GaugeStyleLinearHorizontal_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLinearHorizontal_16x16.png")); }
                }
                public static Image GaugeStyleLinearHorizontal_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLinearHorizontal_32x32.png")); }
                }
                public static Image GaugeStyleLinearVertical_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLinearVertical_16x16.png")); }
                }
                public static Image GaugeStyleLinearVertical_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleLinearVertical_32x32.png")); }
                }
                public static Image GaugeStyleRightQuarterCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleRightQuarterCircular_16x16.png")); }
                }
                public static Image GaugeStyleRightQuarterCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleRightQuarterCircular_32x32.png")); }
                }
                /// <summary>
                /// GaugeStyleThreeForthCircular keeps the same spelling in the property name and in
                /// both file names, so the lookup works as long as the file on disk uses that exact
                /// stem.
                /// </summary>
                public static Image GaugeStyleThreeForthCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleThreeForthCircular_16x16.png")); }
                }
                public static Image GaugeStyleThreeForthCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Gauges\GaugeStyleThreeForthCircular_32x32.png")); }
                }
            }

            public static partial class Grid
            {
                /// <summary>
                /// Grid maps to Images\Grid. As in the other classes, each property gives one fixed
                /// file and each read calls LoadImage again. For example, AutoFitToContent_16
                /// resolves RootPath plus Images\Grid\AutoFitToContent_16x16.png.
                /// </summary>
                public static Image AutoFitToContent_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\AutoFitToContent_16x16.png")); }
                }
                public static Image AutoFitToContent_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\AutoFitToContent_32x32.png")); }
                }
                public static Image AutoFitToGrid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\AutoFitToGrid_16x16.png")); }
                }
                public static Image AutoFitToGrid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\AutoFitToGrid_32x32.png")); }
                }
                /// <summary>
                /// BestFit, Cards and ColumnAutoWidth follow the stem-plus-size rule. Only the
                /// literal decides which file is read, so two properties could read the same file
                /// if their literals matched.
                /// </summary>
                public static Image BestFit_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\BestFit_16x16.png")); }
                }
                public static Image BestFit_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\BestFit_32x32.png")); }
                }
                public static Image Cards_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\Cards_16x16.png")); }
                }
                public static Image Cards_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\Cards_32x32.png")); }
                }
                public static Image ColumnAutoWidth_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\ColumnAutoWidth_16x16.png")); }
                }
                public static Image ColumnAutoWidth_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\ColumnAutoWidth_32x32.png")); }
                }
                public static Image ColumnWidth_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\ColumnWidth_16x16.png")); }
                }
                public static Image ColumnWidth_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\ColumnWidth_32x32.png")); }
                }
                public static Image CustomizeGrid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\CustomizeGrid_16x16.png")); }
                }
                public static Image CustomizeGrid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\CustomizeGrid_32x32.png")); }
                }
                public static Image FitNone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FitNone_16x16.png")); }
                }
                public static Image FitNone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FitNone_32x32.png")); }
                }
                public static Image FitToContent_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FitToContent_16x16.png")); }
                }
                public static Image FitToContent_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FitToContent_32x32.png")); }
                }
                public static Image FixedWidth2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FixedWidth2 _16x16.png")); }
                }
                public static Image FixedWidth2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FixedWidth2_32x32.png")); }
                }
                public static Image FixedWidth_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FixedWidth_16x16.png")); }
                }
                public static Image FixedWidth_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FixedWidth_32x32.png")); }
                }
                /// <summary>
                /// The FloatindWidth properties use that spelling in both the property name and the
                /// file name. Changing only one of the two would make the getter ask for a file
                /// under a different name.
                /// </summary>
                public static Image FloatindWidth_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FloatindWidth_16x16.png")); }
                }
                public static Image FloatindWidth_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\FloatindWidth_32x32.png")); }
                }
                public static Image GridBandedRows_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridBandedRows_16x16.png")); }
                }
                public static Image GridBandedRows_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridBandedRows_32x32.png")); }
                }
                public static Image GridColumnHeader_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridColumnHeader_16x16.png")); }
                }
                public static Image GridColumnHeader_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridColumnHeader_32x32.png")); }
                }
                /// <summary>
                /// GridHorizontalLines, Gridlines and GridVerticalLines are separate stems with
                /// separate files. Gridlines is written with a lower-case l in both the property
                /// name and the literal.
                /// </summary>
                public static Image GridHorizontalLines_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridHorizontalLines_16x16.png")); }
                }
                public static Image GridHorizontalLines_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridHorizontalLines_32x32.png")); }
                }
                public static Image Gridlines_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\Gridlines_16x16.png")); }
                }
                public static Image Gridlines_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\Gridlines_32x32.png")); }
                }
                public static Image GridMergeCells_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridMergeCells_16x16.png")); }
                }
                public static Image GridMergeCells_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridMergeCells_32x32.png")); }
                }
                public static Image GridVerticalLines_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridVerticalLines_16x16.png")); }
                }
                public static Image GridVerticalLines_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\GridVerticalLines_32x32.png")); }
                }
                /// <summary>
                /// Grid_16 reads Grid_16x16.png, whose stem is the same as the folder name, giving
                /// the path Images\Grid\Grid_16x16.png after RootPath. Like every getter in this
                /// file, it returns whatever LoadImage produces for that combined path.
                /// </summary>
                public static Image Grid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Grid\Grid_16x16.png")); }
                }
            }
        }
    }
}
