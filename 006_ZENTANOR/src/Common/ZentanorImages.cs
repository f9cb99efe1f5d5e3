/*
 * Exposes chart icons as static Image properties under ZentanorImages.Images.Chart, and the nested
 * class name mirrors the Images\Chart folder its files sit in. Every getter follows one path: it
 * joins RootPath with a fixed relative file name through PubMethod.Combine, hands the result to
 * ResourceInfo.LoadImage and returns whatever that call yields. No field in these classes stores a
 * loaded image, so each property read repeats the join and the load. Icons come in pairs, where
 * the _16 and _32 suffixes pick the 16x16 and 32x32 files of the same picture, and RootPath is the
 * one value every getter depends on.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 图标资源，以类名和文件夹名称相同加以区分
    /// </summary>
   public static partial class ZentanorImages
    {
        #region 图像资源
        public static partial class Images
        {
            //图表
            public static partial class Chart
            {
                /// <summary>
                /// A C# identifier cannot start with a digit, so the file stem 3DColumn is spelled
                /// ThreeDColumn here, while the string literal keeps the real file name. Renaming
                /// an image on disk means editing only the literal below. Renaming the property
                /// breaks every caller that refers to it by name.
                /// </summary>
                public static Image ThreeDColumn_16
                {
                    // In a regular C# string each \\ stands for one backslash, so the relative
                    // part passed on is Images\Chart\3DColumn_16x16.png. That part is joined to
                    // RootPath before loading, so the icon is reached only when RootPath points at
                    // the folder that holds Images. The same RootPath serves every getter in this
                    // class.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DColumn_16x16.png")); }
                }
                /// <summary>
                /// The _32 twin differs from ThreeDColumn_16 only in the 32x32 part of the file
                /// name, so both literals have to change together. This getter does not check the
                /// size of what it loads: a caller asking for the 32 form gets whatever file the
                /// string names.
                /// </summary>
                public static Image ThreeDColumn_32
                {
                    // The getter has no backing field, so two reads of ThreeDColumn_32 make two
                    // LoadImage calls. Whether they return the same Image object is decided inside
                    // LoadImage, so a caller that needs one stable reference has to keep the
                    // returned value itself.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DColumn_32x32.png")); }
                }
                public static Image ThreeDCylinder_16
                {
                    // System.Drawing.Image implements IDisposable. This getter neither disposes
                    // nor tracks what it returns, so who owns the result depends on how LoadImage
                    // treats repeated loads of the same path.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DCylinder_16x16.png")); }
                }
                public static Image ThreeDCylinder_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DCylinder_32x32.png")); }
                }
                /// <summary>
                /// FullStackedArea here and StackedArea below are separate files that differ only
                /// in the stem text. A typo in either literal points the getter at the other icon
                /// or at a file that is not there, and the compiler cannot catch it because the
                /// name is only a string.
                /// </summary>
                public static Image ThreeDFullStackedArea_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DFullStackedArea_16x16.png")); }
                }
                public static Image ThreeDFullStackedArea_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DFullStackedArea_32x32.png")); }
                }
                /// <summary>
                /// ThreeDLine follows the same 3D-to-ThreeD rename as ThreeDColumn: the file on
                /// disk is 3DLine_16x16.png, and the name in code is ThreeDLine_16.
                /// </summary>
                public static Image ThreeDLine_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DLine_16x16.png")); }
                }
                public static Image ThreeDLine_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DLine_32x32.png")); }
                }
                public static Image ThreeDStackedArea_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DStackedArea_16x16.png")); }
                }
                public static Image ThreeDStackedArea_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\3DStackedArea_32x32.png")); }
                }
                /// <summary>
                /// AddChartPane needs no rename: AddChartPane_16 maps straight to
                /// AddChartPane_16x16.png, and the property suffix _16 becomes _16x16 in the file
                /// name.
                /// </summary>
                public static Image AddChartPane_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\AddChartPane_16x16.png")); }
                }
                public static Image AddChartPane_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\AddChartPane_32x32.png")); }
                }
                /// <summary>
                /// A digit inside a name, as in Area2, is a legal identifier character and is
                /// carried over unchanged, so Area2_16 loads Area2_16x16.png. The 2 belongs to the
                /// picture's name and has nothing to do with the 16 or 32 size suffix.
                /// </summary>
                public static Image Area2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area2_16x16.png")); }
                }
                public static Image Area2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area2_32x32.png")); }
                }
                /// <summary>
                /// Here 3D sits in the middle of the stem, where a digit would be legal, yet the
                /// property still spells it ThreeD: AreaThreeD_16 loads Area3D_16x16.png. The
                /// rename is a naming habit of this class, not a language rule, so a search for
                /// Area3D in the code finds only the literal.
                /// </summary>
                public static Image AreaThreeD_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area3D_16x16.png")); }
                }
                public static Image AreaThreeD_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area3D_32x32.png")); }
                }
                /// <summary>
                /// Area3 keeps its digit while AreaThreeD above renames 3D. So Area3_16 and
                /// AreaThreeD_16 load different files, Area3_16x16.png and Area3D_16x16.png, whose
                /// literals differ by a single letter.
                /// </summary>
                public static Image Area3_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area3_16x16.png")); }
                }
                public static Image Area3_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area3_32x32.png")); }
                }
                /// <summary>
                /// Area is the plain form beside Area2, Area3 and AreaThreeD. Each has its own pair
                /// of files, and each getter loads only its own literal with no fallback to a
                /// sibling.
                /// </summary>
                public static Image Area_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area_16x16.png")); }
                }
                public static Image Area_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Area_32x32.png")); }
                }
                /// <summary>
                /// Axes and AxisTitles load different files even though the names look close.
                /// Nothing builds these paths from the property name, so adding a variant means
                /// copying the whole getter and editing both its name and its literal.
                /// </summary>
                public static Image Axes_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Axes_16x16.png")); }
                }
                public static Image Axes_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Axes_32x32.png")); }
                }
                public static Image AxisTitles_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\AxisTitles_16x16.png")); }
                }
                public static Image AxisTitles_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\AxisTitles_32x32.png")); }
                }
                /// <summary>
                /// Bar2 follows the Area2 pattern: the 2 stays in both the name and the stem, so
                /// Bar2_32 loads Bar2_32x32.png, a file distinct from Bar_32x32.png.
                /// </summary>
                public static Image Bar2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bar2_16x16.png")); }
                }
                public static Image Bar2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bar2_32x32.png")); }
                }
                /// <summary>
                /// Multi-word stems keep the same PascalCase in the property and the file, so
                /// BarOfPie_16 loads BarOfPie_16x16.png. The case in the literal is the case passed
                /// on to LoadImage.
                /// </summary>
                public static Image BarOfPie_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BarOfPie_16x16.png")); }
                }
                public static Image BarOfPie_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BarOfPie_32x32.png")); }
                }
                public static Image Bar_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bar_16x16.png")); }
                }
                public static Image Bar_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bar_32x32.png")); }
                }
                /// <summary>
                /// The Bottom block covers three positions, Center, Left and Right, each with
                /// Horizontal or Vertical and Inside or Outside. That gives twelve stems and
                /// twenty-four getters. Each stem is copied word for word into its literal, so
                /// BottomCenterHorizontalInside_16 loads BottomCenterHorizontalInside_16x16.png.
                /// </summary>
                public static Image BottomCenterHorizontalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterHorizontalInside_16x16.png")); }
                }
                public static Image BottomCenterHorizontalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterHorizontalInside_32x32.png")); }
                }
                public static Image BottomCenterHorizontalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterHorizontalOutside_16x16.png")); }
                }
                public static Image BottomCenterHorizontalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterHorizontalOutside_32x32.png")); }
                }
                public static Image BottomCenterVerticalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterVerticalInside_16x16.png")); }
                }
                public static Image BottomCenterVerticalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterVerticalInside_32x32.png")); }
                }
                public static Image BottomCenterVerticalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterVerticalOutside_16x16.png")); }
                }
                public static Image BottomCenterVerticalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomCenterVerticalOutside_32x32.png")); }
                }
                /// <summary>
                /// The Left getters repeat the Center pattern with Left in place of Center. The
                /// order of the Horizontal/Vertical and Inside/Outside parts must match the file on
                /// disk exactly: swapping them, as in BottomLeftInsideHorizontal, would name a
                /// different file.
                /// </summary>
                public static Image BottomLeftHorizontalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftHorizontalInside_16x16.png")); }
                }
                public static Image BottomLeftHorizontalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftHorizontalInside_32x32.png")); }
                }
                public static Image BottomLeftHorizontalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftHorizontalOutside_16x16.png")); }
                }
                public static Image BottomLeftHorizontalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftHorizontalOutside_32x32.png")); }
                }
                public static Image BottomLeftVerticalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftVerticalInside_16x16.png")); }
                }
                public static Image BottomLeftVerticalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftVerticalInside_32x32.png")); }
                }
                public static Image BottomLeftVerticalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftVerticalOutside_16x16.png")); }
                }
                public static Image BottomLeftVerticalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomLeftVerticalOutside_32x32.png")); }
                }
                /// <summary>
                /// Right closes the Bottom block. For each of the twelve stems the 16 and 32
                /// getters sit next to each other, so a missing twin shows up as a break in that
                /// alternation.
                /// </summary>
                public static Image BottomRightHorizontalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightHorizontalInside_16x16.png")); }
                }
                public static Image BottomRightHorizontalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightHorizontalInside_32x32.png")); }
                }
                public static Image BottomRightHorizontalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightHorizontalOutside_16x16.png")); }
                }
                public static Image BottomRightHorizontalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightHorizontalOutside_32x32.png")); }
                }
                public static Image BottomRightVerticalInside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightVerticalInside_16x16.png")); }
                }
                public static Image BottomRightVerticalInside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightVerticalInside_32x32.png")); }
                }
                public static Image BottomRightVerticalOutside_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightVerticalOutside_16x16.png")); }
                }
                public static Image BottomRightVerticalOutside_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\BottomRightVerticalOutside_32x32.png")); }
                }
                /// <summary>
                /// Bubble, Bubble2 and BubbleThreeD take the same three forms as the Area icons:
                /// the digit is kept, and 3D is written ThreeD in the property but Bubble3D in the
                /// file.
                /// </summary>
                public static Image Bubble2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble2_16x16.png")); }
                }
                public static Image Bubble2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble2_32x32.png")); }
                }
                public static Image BubbleThreeD_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble3D_16x16.png")); }
                }
                public static Image BubbleThreeD_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble3D_32x32.png")); }
                }
                public static Image Bubble_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble_16x16.png")); }
                }
                public static Image Bubble_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Bubble_32x32.png")); }
                }
                /// <summary>
                /// Long stems are typed twice, once in the property name and once in the literal,
                /// and only the literal decides which file is read. If the two drift apart,
                /// ChangeChartLegendAlignment_16 would still compile while loading some other name.
                /// </summary>
                public static Image ChangeChartLegendAlignment_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChangeChartLegendAlignment_16x16.png")); }
                }
                public static Image ChangeChartLegendAlignment_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChangeChartLegendAlignment_32x32.png")); }
                }
                public static Image ChangeChartSeriesType_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChangeChartSeriesType_16x16.png")); }
                }
                public static Image ChangeChartSeriesType_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChangeChartSeriesType_32x32.png")); }
                }
                public static Image ChartShowCaptions_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartShowCaptions_16x16.png")); }
                }
                public static Image ChartShowCaptions_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartShowCaptions_32x32.png")); }
                }
                /// <summary>
                /// ChartsRotate and ChartsShowLegend start with Charts, while ChartShowCaptions
                /// just above starts with Chart. The literals keep each spelling as it is, so the
                /// plural s matters when matching a property to its file.
                /// </summary>
                public static Image ChartsRotate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartsRotate_16x16.png")); }
                }
                public static Image ChartsRotate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartsRotate_32x32.png")); }
                }
                public static Image ChartsShowLegend_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartsShowLegend_16x16.png")); }
                }
                public static Image ChartsShowLegend_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartsShowLegend_32x32.png")); }
                }
                public static Image ChartTitlesAboveChart_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesAboveChart_16x16.png")); }
                }
                public static Image ChartTitlesAboveChart_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesAboveChart_32x32.png")); }
                }
                public static Image ChartTitlesCenteredOverlayTitle_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesCenteredOverlayTitle_16x16.png")); }
                }
                public static Image ChartTitlesCenteredOverlayTitle_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesCenteredOverlayTitle_32x32.png")); }
                }
                public static Image ChartTitlesNone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesNone_16x16.png")); }
                }
                public static Image ChartTitlesNone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartTitlesNone_32x32.png")); }
                }
                public static Image ChartXAxisSettings_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartXAxisSettings_16x16.png")); }
                }
                public static Image ChartXAxisSettings_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartXAxisSettings_32x32.png")); }
                }
                /// <summary>
                /// As with Area2 and Area3D before Area, the numbered ChartYAxisSettings2 pair
                /// comes before the plain ChartYAxisSettings pair. A new icon is easiest to place
                /// by looking at its file stem.
                /// </summary>
                public static Image ChartYAxisSettings2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartYAxisSettings2_16x16.png")); }
                }
                public static Image ChartYAxisSettings2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartYAxisSettings2_32x32.png")); }
                }
                public static Image ChartYAxisSettings_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartYAxisSettings_16x16.png")); }
                }
                public static Image ChartYAxisSettings_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ChartYAxisSettings_32x32.png")); }
                }
                /// <summary>
                /// Chart_16 shares its leading word with the enclosing Chart class. C# forbids only
                /// a member named exactly like its enclosing type, so the _16 suffix keeps this
                /// legal, and the file loaded is the plain Chart_16x16.png.
                /// </summary>
                public static Image Chart_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Chart_16x16.png")); }
                }
                public static Image Chart_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Chart_32x32.png")); }
                }
                /// <summary>
                /// ClusteredBarThreeD is the only 3D variant among the Clustered getters. The cone,
                /// cylinder and pyramid ones carry no 3D in their names, so their literals need no
                /// spelling change.
                /// </summary>
                public static Image ClusteredBarThreeD_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredBar3D_16x16.png")); }
                }
                public static Image ClusteredBarThreeD_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredBar3D_32x32.png")); }
                }
                public static Image ClusteredBar_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredBar_16x16.png")); }
                }
                public static Image ClusteredBar_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredBar_32x32.png")); }
                }
                public static Image ClusteredColumn_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredColumn_16x16.png")); }
                }
                public static Image ClusteredColumn_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredColumn_32x32.png")); }
                }
                public static Image ClusteredCone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredCone_16x16.png")); }
                }
                public static Image ClusteredCone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredCone_32x32.png")); }
                }
                public static Image ClusteredCylinder_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredCylinder_16x16.png")); }
                }
                public static Image ClusteredCylinder_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredCylinder_32x32.png")); }
                }
                /// <summary>
                /// The horizontal cone, cylinder and pyramid forms are separate files from the
                /// upright ClusteredCone, ClusteredCylinder and ClusteredPyramid ones. No getter
                /// rotates an image or builds one image from another.
                /// </summary>
                public static Image ClusteredHorizontalCone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalCone_16x16.png")); }
                }
                public static Image ClusteredHorizontalCone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalCone_32x32.png")); }
                }
                public static Image ClusteredHorizontalCylinder_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalCylinder_16x16.png")); }
                }
                public static Image ClusteredHorizontalCylinder_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalCylinder_32x32.png")); }
                }
                public static Image ClusteredHorizontalPyramid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalPyramid_16x16.png")); }
                }
                public static Image ClusteredHorizontalPyramid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredHorizontalPyramid_32x32.png")); }
                }
                public static Image ClusteredPyramid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredPyramid_16x16.png")); }
                }
                public static Image ClusteredPyramid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ClusteredPyramid_32x32.png")); }
                }
                /// <summary>
                /// ColorLegend sits in this class because its file lies under Images\Chart. That
                /// folder, not the kind of icon, sets the folder part of every literal in this
                /// class.
                /// </summary>
                public static Image ColorLegend_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ColorLegend_16x16.png")); }
                }
                public static Image ColorLegend_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ColorLegend_32x32.png")); }
                }
                public static Image Column2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Column2_16x16.png")); }
                }
                public static Image Column2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Column2_32x32.png")); }
                }
                public static Image Column_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Column_16x16.png")); }
                }
                public static Image Column_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Column_32x32.png")); }
                }
                public static Image Cone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Cone_16x16.png")); }
                }
                public static Image Cone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Cone_32x32.png")); }
                }
                public static Image Doughnut_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Doughnut_16x16.png")); }
                }
                public static Image Doughnut_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\Doughnut_32x32.png")); }
                }
                /// <summary>
                /// Here the stem itself holds an underscore, DrillDownOnArguments_Chart, so only
                /// the last segment of the property name is the size. DrillDownOnArguments_Chart_16
                /// loads DrillDownOnArguments_Chart_16x16.png, not a file in a Chart subfolder.
                /// </summary>
                public static Image DrillDownOnArguments_Chart_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnArguments_Chart_16x16.png")); }
                }
                public static Image DrillDownOnArguments_Chart_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnArguments_Chart_32x32.png")); }
                }
                /// <summary>
                /// The Pie form differs only after the inner underscore. Mixing up _Chart and _Pie
                /// in a literal would load the other chart type's icon under this name.
                /// </summary>
                public static Image DrillDownOnArguments_Pie_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnArguments_Pie_16x16.png")); }
                }
                public static Image DrillDownOnArguments_Pie_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnArguments_Pie_32x32.png")); }
                }
                public static Image DrillDownOnSeries_Chart_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnSeries_Chart_16x16.png")); }
                }
                public static Image DrillDownOnSeries_Chart_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnSeries_Chart_32x32.png")); }
                }
                public static Image DrillDownOnSeries_Pie_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnSeries_Pie_16x16.png")); }
                }
                public static Image DrillDownOnSeries_Pie_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDownOnSeries_Pie_32x32.png")); }
                }
                /// <summary>
                /// The stem of plain DrillDown has no inner underscore, so DrillDown_16 loads
                /// DrillDown_16x16.png, unlike the four DrillDownOn variants above it.
                /// </summary>
                public static Image DrillDown_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDown_16x16.png")); }
                }
                public static Image DrillDown_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\DrillDown_32x32.png")); }
                }
                /// <summary>
                /// ExplodedDoughnut and Doughnut are distinct files. Exploded is part of the stem,
                /// not a variant the code computes from the plain image.
                /// </summary>
                public static Image ExplodedDoughnut_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedDoughnut_16x16.png")); }
                }
                public static Image ExplodedDoughnut_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedDoughnut_32x32.png")); }
                }
                /// <summary>
                /// ExplodedPieThreeD is the last ThreeD rename in this class: ExplodedPieThreeD_16
                /// loads ExplodedPie3D_16x16.png.
                /// </summary>
                public static Image ExplodedPieThreeD_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedPie3D_16x16.png")); }
                }
                public static Image ExplodedPieThreeD_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedPie3D_32x32.png")); }
                }
                public static Image ExplodedPie_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedPie_16x16.png")); }
                }
                /// <summary>
                /// ExplodedPie_32 ends the Chart class. A file added to the Images\Chart folder has
                /// no getter until a matching property pair with its exact file name is written,
                /// because the getters are listed by hand and not built from the folder's contents.
                /// </summary>
                public static Image ExplodedPie_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Chart\\ExplodedPie_32x32.png")); }
                }
            }


        #endregion
        }   
    

    }
}
