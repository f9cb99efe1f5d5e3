/*
 * Exposes icon images as static read-only properties, grouped into nested classes that match the
 * folder part of each path, usually with one 16-pixel and one 32-pixel property per icon. Each
 * getter builds a relative path under its folder, joins it to RootPath with PubMethod.Combine, and
 * returns whatever ResourceInfo.LoadImage gives back for that path. Nothing is stored between
 * calls, so every property read repeats the join and the load, and a change to RootPath is picked
 * up by the next read. Because every class here is partial, other declarations can add more groups
 * or icons under the same names. Callers reach an icon through the full nesting, for example
 * ZentanorImages.Images.Chart.Bar_16.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Represents all resources in the project.
    /// </summary>
    public static partial class ZentanorImages
    {
        #region Images Class

        public static partial class Images
        {
            public static partial class BusinessObjects
            {
                /// <summary>
                /// The size suffix after the last underscore becomes a square size in the file
                /// name, so BOPerson_32 reads BusinessObjects/BOPerson_32x32.png. The NoInlining
                /// attribute stops the JIT from inlining this accessor, so each read is a real call
                /// to the getter and shows up as its own frame in stack traces. Unlike the pairs
                /// that follow, only the 32-pixel variant of this icon is declared in this class
                /// body.
                /// </summary>
                public static Image BOPerson_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPerson_32x32.png")); } }
                /// <summary>
                /// The getter has no error handling, so any exception raised by PubMethod.Combine
                /// or ResourceInfo.LoadImage, such as for a missing file, passes straight to
                /// whoever read the property.
                /// </summary>
                public static Image BOPivotChart_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPivotChart_16x16.png")); } }
                /// <summary>
                /// The compiler does not connect the property name to the path literal. A typo in
                /// the string only shows up at run time, when the load is attempted, and never at
                /// build time.
                /// </summary>
                public static Image BOPivotChart_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPivotChart_32x32.png")); } }
                /// <summary>
                /// The 2 in BOPosition2 belongs to the icon name and is not a size. BOPosition2_16
                /// and BOPosition_16 load two different files, BOPosition2_16x16.png and
                /// BOPosition_16x16.png.
                /// </summary>
                public static Image BOPosition2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPosition2_16x16.png")); } }
                public static Image BOPosition2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPosition2_32x32.png")); } }
                /// <summary>
                /// This is the plain BOPosition pair. Renaming a file on disk means editing both
                /// literals of its pair, because each size is spelled out separately.
                /// </summary>
                public static Image BOPosition_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPosition_16x16.png")); } }
                public static Image BOPosition_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOPosition_32x32.png")); } }
                /// <summary>
                /// BOProductGroup and BOProduct below are unrelated properties that happen to share
                /// a prefix. Each one loads its own file, and neither is built from the other.
                /// </summary>
                public static Image BOProductGroup_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOProductGroup_16x16.png")); } }
                public static Image BOProductGroup_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOProductGroup_32x32.png")); } }
                /// <summary>
                /// Since the getter calls the loader on every read, a caller that uses the same
                /// icon many times should keep the returned reference instead of reading this
                /// property in a loop.
                /// </summary>
                public static Image BOProduct_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOProduct_16x16.png")); } }
                public static Image BOProduct_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOProduct_32x32.png")); } }
                /// <summary>
                /// BOReport2 and BOReport, like the other numbered pairs, differ only in the icon
                /// name, and both follow the same size-suffix rule.
                /// </summary>
                public static Image BOReport2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOReport2_16x16.png")); } }
                public static Image BOReport2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOReport2_32x32.png")); } }
                public static Image BOReport_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOReport_16x16.png")); } }
                public static Image BOReport_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOReport_32x32.png")); } }
                /// <summary>
                /// The path for each icon is fixed at compile time except for RootPath. Pointing
                /// RootPath somewhere else switches every icon in every group at once, with no
                /// change to these literals.
                /// </summary>
                public static Image BOResume_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOResume_16x16.png")); } }
                public static Image BOResume_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOResume_32x32.png")); } }
                public static Image BORole_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BORole_16x16.png")); } }
                public static Image BORole_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BORole_32x32.png")); } }
                /// <summary>
                /// The last segment of each path is a file name with a .png extension. That ties
                /// each property to one file under the BusinessObjects folder relative to RootPath.
                /// </summary>
                public static Image BORules_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BORules_16x16.png")); } }
                public static Image BORules_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BORules_32x32.png")); } }
                public static Image BOSaleItem_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOSaleItem_16x16.png")); } }
                public static Image BOSaleItem_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOSaleItem_32x32.png")); } }
                /// <summary>
                /// BOSale and BOSaleItem above share a prefix but are separate files. Removing one
                /// property leaves the other unaffected.
                /// </summary>
                public static Image BOSale_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOSale_16x16.png")); } }
                public static Image BOSale_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOSale_32x32.png")); } }
                public static Image BOScheduler_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOScheduler_16x16.png")); } }
                public static Image BOScheduler_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOScheduler_32x32.png")); } }
                /// <summary>
                /// Each getter has no parameters, so the size is chosen only by picking the _16 or
                /// _32 property. No code here maps a requested size to the nearest file.
                /// </summary>
                public static Image BOTask_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOTask_16x16.png")); } }
                public static Image BOTask_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOTask_32x32.png")); } }
                /// <summary>
                /// This closes the BusinessObjects group. Every path in it starts with
                /// BusinessObjects/, matching the name of the nested class that holds it.
                /// </summary>
                public static Image BOUser_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOUser_16x16.png")); } }
                public static Image BOUser_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "BusinessObjects/BOUser_32x32.png")); } }
            }

            public static partial class Chart
            {
                /// <summary>
                /// C# identifiers cannot start with a digit, so a leading 3D in a file name is
                /// written as ThreeD in the property name. For example, ThreeDClusteredColumn_16
                /// reads Chart/3DClusteredColumn_16x16.png.
                /// </summary>
                public static Image ThreeDClusteredColumn_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DClusteredColumn_16x16.png")); } }
                public static Image ThreeDClusteredColumn_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DClusteredColumn_32x32.png")); } }
                /// <summary>
                /// The ThreeD-to-3D change applies only to the front of the name. The rest of the
                /// identifier and the size suffix follow the same rule as in the BusinessObjects
                /// group.
                /// </summary>
                public static Image ThreeDColumn_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DColumn_16x16.png")); } }
                public static Image ThreeDColumn_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DColumn_32x32.png")); } }
                public static Image ThreeDCylinder_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DCylinder_16x16.png")); } }
                public static Image ThreeDCylinder_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DCylinder_32x32.png")); } }
                /// <summary>
                /// ThreeDFullStackedArea and ThreeDStackedArea load distinct files. They should not
                /// be merged, even though one name contains the other.
                /// </summary>
                public static Image ThreeDFullStackedArea_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DFullStackedArea_16x16.png")); } }
                public static Image ThreeDFullStackedArea_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DFullStackedArea_32x32.png")); } }
                public static Image ThreeDLine_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DLine_16x16.png")); } }
                public static Image ThreeDLine_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DLine_32x32.png")); } }
                public static Image ThreeDStackedArea_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DStackedArea_16x16.png")); } }
                public static Image ThreeDStackedArea_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/3DStackedArea_32x32.png")); } }
                /// <summary>
                /// From here the Chart names start without a digit, and the property name matches
                /// the file name apart from the size suffix.
                /// </summary>
                public static Image AddChartPane_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AddChartPane_16x16.png")); } }
                public static Image AddChartPane_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AddChartPane_32x32.png")); } }
                public static Image Area2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area2_16x16.png")); } }
                public static Image Area2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area2_32x32.png")); } }
                /// <summary>
                /// In this case the file name itself contains AreaThreeD, so the leading-3D rule
                /// does not hold the other way round. When adding or renaming an entry, copy the
                /// exact literal rather than deriving it from a naming pattern.
                /// </summary>
                public static Image AreaThreeD_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AreaThreeD_16x16.png")); } }
                public static Image AreaThreeD_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AreaThreeD_32x32.png")); } }
                /// <summary>
                /// Area3 is an icon name ending in a digit and has nothing to do with the 3D icons.
                /// It reads Chart/Area3_16x16.png, and Area2 above reads Chart/Area2_16x16.png.
                /// </summary>
                public static Image Area3_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area3_16x16.png")); } }
                public static Image Area3_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area3_32x32.png")); } }
                public static Image Area_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area_16x16.png")); } }
                public static Image Area_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Area_32x32.png")); } }
                /// <summary>
                /// Axes and AxisTitles are separate icons under Chart/. Every path in this group
                /// starts with that folder, matching the nested class name.
                /// </summary>
                public static Image Axes_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Axes_16x16.png")); } }
                public static Image Axes_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Axes_32x32.png")); } }
                public static Image AxisTitles_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AxisTitles_16x16.png")); } }
                public static Image AxisTitles_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/AxisTitles_32x32.png")); } }
                public static Image Bar2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Bar2_16x16.png")); } }
                public static Image Bar2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Bar2_32x32.png")); } }
                /// <summary>
                /// BarOfPie and Bar below share a prefix but map to different files. Each property
                /// carries its own full literal.
                /// </summary>
                public static Image BarOfPie_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BarOfPie_16x16.png")); } }
                public static Image BarOfPie_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BarOfPie_32x32.png")); } }
                public static Image Bar_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Bar_16x16.png")); } }
                public static Image Bar_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/Bar_32x32.png")); } }
                /// <summary>
                /// The BottomCenter names combine a position, an orientation and Inside or Outside.
                /// Each combination is its own file with its own pair of properties.
                /// </summary>
                public static Image BottomCenterHorizontalInside_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterHorizontalInside_16x16.png")); } }
                public static Image BottomCenterHorizontalInside_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterHorizontalInside_32x32.png")); } }
                public static Image BottomCenterHorizontalOutside_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterHorizontalOutside_16x16.png")); } }
                public static Image BottomCenterHorizontalOutside_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterHorizontalOutside_32x32.png")); } }
                /// <summary>
                /// Vertical and Horizontal variants of the same position are independent entries.
                /// Loading one never loads the other.
                /// </summary>
                public static Image BottomCenterVerticalInside_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterVerticalInside_16x16.png")); } }
                public static Image BottomCenterVerticalInside_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterVerticalInside_32x32.png")); } }
                public static Image BottomCenterVerticalOutside_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterVerticalOutside_16x16.png")); } }
                public static Image BottomCenterVerticalOutside_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomCenterVerticalOutside_32x32.png")); } }
                /// <summary>
                /// Only the 16-pixel variant of BottomLeftHorizontalInside is declared in this
                /// class body, unlike the pairs before it, so code written against a 32-pixel
                /// counterpart would not find one here.
                /// </summary>
                public static Image BottomLeftHorizontalInside_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Chart/BottomLeftHorizontalInside_16x16.png")); } }
            }
        }
        #endregion
    }
}
