using ZENTANOR.Common.Shared;
using System.Drawing;

namespace  ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Format
            {
                /// <summary>
                /// 16x16 gets the "Format/ShowHidden_16x16.png" image.
                /// </summary>
                public static Image ShowHidden_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/ShowHidden_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/ShowHidden_32x32.png" image.
                /// </summary>
                public static Image ShowHidden_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/ShowHidden_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/SpellCheckAsYouType_16x16.png" image.
                /// </summary>
                public static Image SpellCheckAsYouType_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/SpellCheckAsYouType_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/SpellCheckAsYouType_32x32.png" image.
                /// </summary>
                public static Image SpellCheckAsYouType_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/SpellCheckAsYouType_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/StrikeoutDouble_16x16.png" image.
                /// </summary>
                public static Image StrikeoutDouble_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/StrikeoutDouble_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/StrikeoutDouble_32x32.png" image.
                /// </summary>
                public static Image StrikeoutDouble_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/StrikeoutDouble_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/Strikeout_16x16.png" image.
                /// </summary>
                public static Image Strikeout_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Strikeout_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/Strikeout_32x32.png" image.
                /// </summary>
                public static Image Strikeout_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Strikeout_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/Subscript_16x16.png" image.
                /// </summary>
                public static Image Subscript_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Subscript_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/Subscript_32x32.png" image.
                /// </summary>
                public static Image Subscript_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Subscript_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/Superscript_16x16.png" image.
                /// </summary>
                public static Image Superscript_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Superscript_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/Superscript_32x32.png" image.
                /// </summary>
                public static Image Superscript_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Superscript_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/UnderlineDouble_16x16.png" image.
                /// </summary>
                public static Image UnderlineDouble_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/UnderlineDouble_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/UnderlineDouble_32x32.png" image.
                /// </summary>
                public static Image UnderlineDouble_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/UnderlineDouble_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/UnderlineWord_16x16.png" image.
                /// </summary>
                public static Image UnderlineWord_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/UnderlineWord_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/UnderlineWord_32x32.png" image.
                /// </summary>
                public static Image UnderlineWord_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/UnderlineWord_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Format/Underline_16x16.png" image.
                /// </summary>
                public static Image Underline_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Underline_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Format/Underline_32x32.png" image.
                /// </summary>
                public static Image Underline_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Format/Underline_32x32.png"))); } }

            }

            public static class FunctionLibrary
            {
                /// <summary>
                /// 16x16 gets the "FunctionLibrary/AutoSum_16x16.png" image.
                /// </summary>
                public static Image AutoSum_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/AutoSum_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/AutoSum_32x32.png" image.
                /// </summary>
                public static Image AutoSum_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/AutoSum_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Compatibility_16x16.png" image.
                /// </summary>
                public static Image Compatibility_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Compatibility_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Compatibility_32x32.png" image.
                /// </summary>
                public static Image Compatibility_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Compatibility_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Cube_16x16.png" image.
                /// </summary>
                public static Image Cube_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Cube_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Cube_32x32.png" image.
                /// </summary>
                public static Image Cube_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Cube_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/DateTime_16x16.png" image.
                /// </summary>
                public static Image DateTime_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/DateTime_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/DateTime_32x32.png" image.
                /// </summary>
                public static Image DateTime_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/DateTime_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Engineering_16x16.png" image.
                /// </summary>
                public static Image Engineering_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Engineering_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Engineering_32x32.png" image.
                /// </summary>
                public static Image Engineering_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Engineering_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Financial_16x16.png" image.
                /// </summary>
                public static Image Financial_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Financial_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Financial_32x32.png" image.
                /// </summary>
                public static Image Financial_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Financial_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Information_16x16.png" image.
                /// </summary>
                public static Image Information_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Information_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Information_32x32.png" image.
                /// </summary>
                public static Image Information_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Information_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Logical_16x16.png" image.
                /// </summary>
                public static Image Logical_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Logical_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Logical_32x32.png" image.
                /// </summary>
                public static Image Logical_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Logical_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/LookupReference_16x16.png" image.
                /// </summary>
                public static Image LookupReference_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/LookupReference_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/LookupReference_32x32.png" image.
                /// </summary>
                public static Image LookupReference_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/LookupReference_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/MathTrig_16x16.png" image.
                /// </summary>
                public static Image MathTrig_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/MathTrig_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/MathTrig_32x32.png" image.
                /// </summary>
                public static Image MathTrig_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/MathTrig_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/MoreFunctions_16x16.png" image.
                /// </summary>
                public static Image MoreFunctions_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/MoreFunctions_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/MoreFunctions_32x32.png" image.
                /// </summary>
                public static Image MoreFunctions_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/MoreFunctions_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/RecentlyUse_16x16.png" image.
                /// </summary>
                public static Image RecentlyUse_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/RecentlyUse_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/RecentlyUse_32x32.png" image.
                /// </summary>
                public static Image RecentlyUse_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/RecentlyUse_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Statistical_16x16.png" image.
                /// </summary>
                public static Image Statistical_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Statistical_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Statistical_32x32.png" image.
                /// </summary>
                public static Image Statistical_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Statistical_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Text_16x16.png" image.
                /// </summary>
                public static Image Text_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Text_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Text_32x32.png" image.
                /// </summary>
                public static Image Text_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Text_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "FunctionLibrary/Web_16x16.png" image.
                /// </summary>
                public static Image Web_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Web_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "FunctionLibrary/Web_32x32.png" image.
                /// </summary>
                public static Image Web_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("FunctionLibrary/Web_32x32.png"))); } }

            }

            public static class Gauges
            {
                /// <summary>
                /// 16x16 gets the "Gauges/GaugeShowCaptions_16x16.png" image.
                /// </summary>
                public static Image GaugeShowCaptions_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeShowCaptions_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeShowCaptions_32x32.png" image.
                /// </summary>
                public static Image GaugeShowCaptions_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeShowCaptions_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleFullCircular_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleFullCircular_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleFullCircular_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleFullCircular_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleFullCircular_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleFullCircular_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleHalfCircular_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleHalfCircular_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleHalfCircular_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleHalfCircular_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleHalfCircular_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleHalfCircular_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleLeftQuarterCircular_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleLeftQuarterCircular_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLeftQuarterCircular_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleLeftQuarterCircular_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleLeftQuarterCircular_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLeftQuarterCircular_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleLinearHorizontal_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleLinearHorizontal_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLinearHorizontal_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleLinearHorizontal_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleLinearHorizontal_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLinearHorizontal_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleLinearVertical_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleLinearVertical_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLinearVertical_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleLinearVertical_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleLinearVertical_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleLinearVertical_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleRightQuarterCircular_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleRightQuarterCircular_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleRightQuarterCircular_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleRightQuarterCircular_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleRightQuarterCircular_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleRightQuarterCircular_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Gauges/GaugeStyleThreeForthCircular_16x16.png" image.
                /// </summary>
                public static Image GaugeStyleThreeForthCircular_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleThreeForthCircular_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Gauges/GaugeStyleThreeForthCircular_32x32.png" image.
                /// </summary>
                public static Image GaugeStyleThreeForthCircular_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Gauges/GaugeStyleThreeForthCircular_32x32.png"))); } }

            }

            public static partial class Grid
            {
                /// <summary>
                /// 16x16 gets the "Grid/AutoFitToContent_16x16.png" image.
                /// </summary>
                public static Image AutoFitToContent_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/AutoFitToContent_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Grid/AutoFitToContent_32x32.png" image.
                /// </summary>
                public static Image AutoFitToContent_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/AutoFitToContent_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Grid/AutoFitToGrid_16x16.png" image.
                /// </summary>
                public static Image AutoFitToGrid_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/AutoFitToGrid_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Grid/AutoFitToGrid_32x32.png" image.
                /// </summary>
                public static Image AutoFitToGrid_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/AutoFitToGrid_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Grid/BestFit_16x16.png" image.
                /// </summary>
                public static Image BestFit_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/BestFit_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Grid/BestFit_32x32.png" image.
                /// </summary>
                public static Image BestFit_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/BestFit_32x32.png"))); } }

                /// <summary>
                /// 16x16 gets the "Grid/Cards_16x16.png" image.
                /// </summary>
                public static Image Cards_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/Cards_16x16.png"))); } }

                /// <summary>
                /// 32x32 gets the "Grid/Cards_32x32.png" image.
                /// </summary>
                public static Image Cards_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, ("Grid/Cards_32x32.png"))); } }

            }

        }
    }
}
