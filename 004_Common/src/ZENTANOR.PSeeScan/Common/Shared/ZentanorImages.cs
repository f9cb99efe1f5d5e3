/*
 * Exposes a fixed catalog of icons as static read-only properties, grouped by the nested partial
 * classes Office2013.Arrows and Office2013.Chart. Every getter takes the same path: an integer
 * constant goes to EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf, PubMethod.Combine joins the
 * returned string to RootPath, and ResourceInfo.LoadImage receives that path and its result is
 * returned. No property stores anything. The only shared value read here is RootPath, which each
 * getter reads at the moment it runs. Icons come in pairs suffixed _16 and _32, and each member of
 * a pair passes its own integer.
 */
namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 系统图片
    /// </summary>
    public static partial class ZentanorImages
    {
        /// <summary>
        /// Office2013系列图标
        /// </summary>
        public static partial class Office2013
        {
            public static partial class Arrows
            {
                /// <summary>
                /// Nothing is cached in this property. Each read of Prev_16 calls
                /// ilERFh7RAf(248336), Combine and LoadImage again. A caller that reads it inside a
                /// loop or a repaint handler repeats all three calls every time, unless
                /// ResourceInfo.LoadImage keeps a cache of its own. Reading the property once into
                /// a local avoids the repeated work.
                /// </summary>
                public static System.Drawing.Image Prev_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248336))); } }
                /// <summary>
                /// The _32 member differs from its _16 partner only in the integer passed to
                /// ilERFh7RAf: 248404 here, 248336 for Prev_16. RootPath is read on each access
                /// rather than captured when the type loads. The built path therefore always uses
                /// the RootPath value current at that read.
                /// </summary>
                public static System.Drawing.Image Prev_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248404))); } }
            }
            public static partial class Chart
            {
                /// <summary>
                /// Chart entries follow the same path as Arrows. The integer argument is the only
                /// thing that tells one entry from another. An entry copied to add a new icon must
                /// get its own argument. Otherwise it passes the same value to ilERFh7RAf as the
                /// entry it was copied from, and so builds its path from the same input.
                /// </summary>
                public static System.Drawing.Image Area_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248472))); } }
                public static System.Drawing.Image Area_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248538))); } }
                public static System.Drawing.Image Bar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248604))); } }
                public static System.Drawing.Image Bar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248668))); } }
                /// <summary>
                /// Nothing in these getters catches exceptions. Any failure raised by ilERFh7RAf,
                /// by PubMethod.Combine or by ResourceInfo.LoadImage leaves the property read as
                /// that exception. For example, a failure while loading Bubble_16 surfaces at
                /// whatever line first reads ZentanorImages.Office2013.Chart.Bubble_16, such as a
                /// form setup routine. Whatever LoadImage returns, including null if it returns
                /// null, is passed straight back without checks.
                /// </summary>
                public static System.Drawing.Image Bubble_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248732))); } }
                public static System.Drawing.Image Bubble_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248802))); } }
                public static System.Drawing.Image ChartsRotate_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248872))); } }
                public static System.Drawing.Image ChartsRotate_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(248954))); } }
                public static System.Drawing.Image ChartsShowLegend_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249036))); } }
                public static System.Drawing.Image ChartsShowLegend_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249126))); } }
                public static System.Drawing.Image ChartYAxisSettings_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249216))); } }
                public static System.Drawing.Image ChartYAxisSettings_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249310))); } }
                /// <summary>
                /// Chart_16 and Chart_32 come after the ChartYAxisSettings pair, not beside the
                /// other Chart entries. Property order in the class has no effect on behaviour,
                /// because each getter is independent and no getter reads another. Entries can be
                /// reordered freely. Each one just has to keep its own integer argument.
                /// </summary>
                public static System.Drawing.Image Chart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249404))); } }
                public static System.Drawing.Image Chart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249472))); } }
                public static System.Drawing.Image DrillDownOnArguments_Chart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249540))); } }
                public static System.Drawing.Image DrillDownOnArguments_Chart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249650))); } }
                public static System.Drawing.Image DrillDownOnArguments_Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249760))); } }
                public static System.Drawing.Image DrillDownOnArguments_Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249866))); } }
                public static System.Drawing.Image DrillDownOnSeries_Chart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(249972))); } }
                public static System.Drawing.Image DrillDownOnSeries_Chart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250076))); } }
                public static System.Drawing.Image DrillDownOnSeries_Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250180))); } }
                public static System.Drawing.Image DrillDownOnSeries_Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250280))); } }
                public static System.Drawing.Image DrillDown_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250380))); } }
                public static System.Drawing.Image DrillDown_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250456))); } }
                /// <summary>
                /// Across the whole class the arguments rise strictly in declaration order, from
                /// 248336 in Prev_16 to 254258 in StackedBar_32. No two properties pass the same
                /// value. For instance, FullStackedArea_16 passes 250532 and its partner
                /// FullStackedArea_32 passes 250620, both larger than the 250456 used by
                /// DrillDown_32 just above.
                /// </summary>
                public static System.Drawing.Image FullStackedArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250532))); } }
                public static System.Drawing.Image FullStackedArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250620))); } }
                public static System.Drawing.Image FullStackedBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250708))); } }
                public static System.Drawing.Image FullStackedBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250794))); } }
                public static System.Drawing.Image FullStackedLine_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250880))); } }
                public static System.Drawing.Image FullStackedLine_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(250968))); } }
                public static System.Drawing.Image FullStackedSplineArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251056))); } }
                public static System.Drawing.Image FullStackedSplineArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251156))); } }
                /// <summary>
                /// The getters write no field. Reading one from several threads at once therefore
                /// only makes concurrent calls to ilERFh7RAf, Combine and LoadImage. Whether those
                /// calls, and the Image objects they return, can be shared across threads depends
                /// on those methods, not on anything in this property.
                /// </summary>
                public static System.Drawing.Image HighLowClose_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251256))); } }
                public static System.Drawing.Image HighLowClose_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251338))); } }
                public static System.Drawing.Image KPI_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251420))); } }
                public static System.Drawing.Image KPI_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251484))); } }
                public static System.Drawing.Image Line_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251548))); } }
                public static System.Drawing.Image Line_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251614))); } }
                /// <summary>
                /// Long names such as OpenHighLowCloseCandleStick_16 change only the public
                /// identifier. The getter body is the same three-call chain used everywhere else,
                /// with 251680 as its argument. Renaming a property breaks callers that refer to it
                /// by name. The image it loads does not change, because that depends only on the
                /// integer and RootPath.
                /// </summary>
                public static System.Drawing.Image OpenHighLowCloseCandleStick_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251680))); } }
                public static System.Drawing.Image OpenHighLowCloseCandleStick_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251792))); } }
                public static System.Drawing.Image OpenHighLowCloseStock_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(251904))); } }
                public static System.Drawing.Image OpenHighLowCloseStock_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252004))); } }
                public static System.Drawing.Image PieLabelsDataLabels_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252104))); } }
                public static System.Drawing.Image PieLabelsDataLabels_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252200))); } }
                public static System.Drawing.Image PieLabelsTooltips_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252296))); } }
                public static System.Drawing.Image PieLabelsTooltips_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252388))); } }
                /// <summary>
                /// The PieStyleDonut and PieStylePie pairs, like every pair in this class, are two
                /// separate properties with no shared helper between them. Changing how one size is
                /// loaded, for example by passing a different root instead of RootPath, has to be
                /// repeated in each property that should follow. Otherwise the two members of a
                /// pair load from different places.
                /// </summary>
                public static System.Drawing.Image PieStyleDonut_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252480))); } }
                public static System.Drawing.Image PieStyleDonut_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252564))); } }
                public static System.Drawing.Image PieStylePie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252648))); } }
                public static System.Drawing.Image PieStylePie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252728))); } }
                public static System.Drawing.Image Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252808))); } }
                public static System.Drawing.Image Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252872))); } }
                public static System.Drawing.Image Point_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(252936))); } }
                public static System.Drawing.Image Point_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253004))); } }
                public static System.Drawing.Image PreviewChart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253072))); } }
                public static System.Drawing.Image PreviewChart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253154))); } }
                /// <summary>
                /// The Range, SideBySideRange and Spline entries below repeat the same pattern.
                /// Each getter is an expression that builds a new path string through
                /// PubMethod.Combine on every read. Each also hands back whatever
                /// ResourceInfo.LoadImage gives for that path. Nothing decides here whether the
                /// returned Image should be disposed by the caller or kept.
                /// </summary>
                public static System.Drawing.Image RangeArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253236))); } }
                public static System.Drawing.Image RangeArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253312))); } }
                public static System.Drawing.Image RangeBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253388))); } }
                public static System.Drawing.Image RangeBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253462))); } }
                public static System.Drawing.Image SideBySideRangeBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253536))); } }
                public static System.Drawing.Image SideBySideRangeBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253630))); } }
                public static System.Drawing.Image SplineArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253724))); } }
                public static System.Drawing.Image SplineArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253802))); } }
                public static System.Drawing.Image Spline_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253880))); } }
                public static System.Drawing.Image Spline_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(253950))); } }
                public static System.Drawing.Image StackedArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(254020))); } }
                public static System.Drawing.Image StackedArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(254100))); } }
                /// <summary>
                /// StackedBar_32 closes the Chart group with 254258, the largest argument in the
                /// class. A new entry appended after it and kept to the rising order would need a
                /// value above 254258. That value must be one that ilERFh7RAf actually maps to an
                /// existing asset under RootPath.
                /// </summary>
                public static System.Drawing.Image StackedBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(254180))); } }
                public static System.Drawing.Image StackedBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(254258))); } }
            }
        }
    }
}
