/*
 * Exposes chart icons as static Image properties under ZentanorImages.Images.Chart, most of them
 * in both a 16 pixel and a 32 pixel form. Each getter joins ZentanorImages.RootPath with a fixed
 * relative name under Chart/ through PubMethod.Combine, passes the joined path to
 * ResourceInfo.LoadImage and returns what that call yields. RootPath is the only shared value the
 * getters read, and no getter stores its loaded image. Each property read therefore builds the
 * path again and makes a fresh load call. The properties need no call order and can be read
 * independently of one another.
 */
using System.Drawing;
namespace ZENTANOR.Common.Shared {
    public static partial class ZentanorImages {
        public static partial class Images  {
            public  static partial class Chart {
                #region HorizontalAxisRightToLeft
                    /// <summary>
                    /// 横坐标从右到左 32
                    /// </summary>
                    public static Image HorizontalAxisRightToLeft_32 {
                        // This group declares a single getter, for the 32x32 image, and its region
                        // holds no _16 member, unlike the groups that follow.
                        get {
                            // RootPath is read inside the getter rather than captured once, so the
                            // folder used is whatever RootPath holds at the moment of each read; a
                            // later change affects the next access, not images already returned.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisRightToLeft_32x32.png"));
                        }
                    } 
                #endregion

                #region HorizontalAxisThousands
                    /// <summary>
                    /// 横坐标 值千 16
                    /// </summary>
                    public static Image HorizontalAxisThousands_16 {
                        // The size suffix rule holds across the file: a property ending _16 loads
                        // a name ending _16x16.png and one ending _32 loads _32x32.png, so
                        // HorizontalAxisThousands_16 reads
                        // Chart/HorizontalAxisThousands_16x16.png.
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisThousands_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 横坐标 值千 32
                    /// </summary>
                    public static Image HorizontalAxisThousands_32 {
                        get {
                            // Nothing keeps the loaded Image between calls, so reading
                            // HorizontalAxisThousands_32 twice calls LoadImage twice; hold the
                            // result in a local when it is needed several times, for example when
                            // filling several buttons.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisThousands_32x32.png"));
                        }
                    } 
                #endregion

                #region HorizontalAxisTitle
                    /// <summary>
                    /// 横坐标标题 16
                    /// </summary>
                    public static Image HorizontalAxisTitle_16 {
                        get {
                            // The relative path is a literal separate from the property name, so
                            // renaming HorizontalAxisTitle_16 leaves the loaded file unchanged,
                            // while renaming the image file means editing this string.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTitle_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 横坐标标题 32
                    /// </summary>
                    public static Image HorizontalAxisTitle_32 {
                        get {
                            // There is no try or catch here, so anything thrown by
                            // PubMethod.Combine or ResourceInfo.LoadImage passes straight out of
                            // the property getter to the caller.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTitle_32x32.png"));
                        }
                    } 
                #endregion

                #region HorizontalAxisTitle_None
                    /// <summary>
                    /// 横坐标标题 无 16
                    /// </summary>
                    public static Image HorizontalAxisTitle_None_16 {
                        get {
                            // The _None part stays inside the base name, ahead of the size suffix:
                            // HorizontalAxisTitle_None_16 becomes
                            // HorizontalAxisTitle_None_16x16.png, not
                            // HorizontalAxisTitle_16x16_None.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTitle_None_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 横坐标标题 无 32
                    /// </summary>
                    public static Image HorizontalAxisTitle_None_32 {
                        get {
                            // HorizontalAxisTitle_None_32 and HorizontalAxisTitle_32 share a
                            // prefix but use different literals, so the two load separate images.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTitle_None_32x32.png"));
                        }
                    } 
                #endregion

                #region HorizontalAxisTopDown
                    /// <summary>
                    /// 横坐标从上到下 16
                    /// </summary>
                    public static Image HorizontalAxisTopDown_16 {
                        get {
                            // Combine receives exactly two arguments, the root first and the
                            // Chart-relative name second, and that order decides which part leads
                            // the joined path.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTopDown_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 横坐标从上到下 32
                    /// </summary>
                    public static Image HorizontalAxisTopDown_32 {
                        get {
                            // The getter returns LoadImage's result directly, without checking,
                            // copying or wrapping it, so whatever value LoadImage produces reaches
                            // the caller unchanged.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisTopDown_32x32.png"));
                        }
                    } 
                #endregion

                #region HorizontalAxisWithoutLabeling
                    /// <summary>
                    /// 不带标签的横坐标 16
                    /// </summary>
                    public static Image HorizontalAxisWithoutLabeling_16 {
                        get {
                            // The folder comes from the Chart/ prefix in this literal, not from
                            // the nested Chart class, so moving the property into another nested
                            // class would still load from Chart/.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisWithoutLabeling_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 不带标签的横坐标 32
                    /// </summary>
                    public static Image HorizontalAxisWithoutLabeling_32 {
                        get {
                            // The literal is passed through unchanged, so its spelling, letter
                            // case included, must match the stored image name exactly.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/HorizontalAxisWithoutLabeling_32x32.png"));
                        }
                    } 
                #endregion

                #region KPI
                    /// <summary>
                    /// KPI 16
                    /// </summary>
                    public static Image KPI_16 {
                        get {
                            // KPI keeps its upper-case spelling in both the property and the file
                            // name, giving Chart/KPI_16x16.png for the 16 pixel form.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/KPI_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// KPI 32
                    /// </summary>
                    public static Image KPI_32 {
                        get {
                            // The two getters in a group differ only in the size part of the
                            // literal: KPI_32 swaps 16x16 for 32x32 and keeps the rest of the
                            // path.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/KPI_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsAbove
                    /// <summary>
                    /// 标签上方 16
                    /// </summary>
                    public static Image LabelsAbove_16 {
                        get {
                            // LabelsAbove_16 resolves to RootPath combined with
                            // Chart/LabelsAbove_16x16.png, and because no state besides RootPath
                            // is involved, it can be read in any order and from any number of call
                            // sites.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsAbove_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签上方 32
                    /// </summary>
                    public static Image LabelsAbove_32 {
                        get {
                            // This is a static property with a body, not a static readonly field,
                            // so the load runs on each access rather than once at type
                            // initialization, and a failing load surfaces at the point of use.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsAbove_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsBelow 
                    /// <summary>
                    /// 标签下方 16
                    /// </summary>
                    public static Image LabelsBelow_16 {
                        get {
                            // LabelsBelow_16 pairs with LabelsAbove_16 by name but reads its own
                            // file, Chart/LabelsBelow_16x16.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsBelow_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签下方 32
                    /// </summary>
                    public static Image LabelsBelow_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsBelow_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsCenter 
                    /// <summary>
                    /// 标签居中 16 
                    /// </summary>
                    public static Image LabelsCenter_16 {
                        get {
                            // The 16 in the doc comment, the _16 suffix and the 16x16 in
                            // Chart/LabelsCenter_16x16.png must stay in step when a size is
                            // changed.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsCenter_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签居中 32
                    /// </summary>
                    public static Image LabelsCenter_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsCenter_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsInsideBase
                    /// <summary>
                    /// 标签内基数 16
                    /// </summary>
                    public static Image LabelsInsideBase_16 {
                        get {
                            // LabelsInsideBase, LabelsInsideCenter and LabelsInsideEnd are told
                            // apart only by the last word of the name, so a slip in that word
                            // points the getter at a sibling's file.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideBase_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签内基数 32
                    /// </summary>
                    public static Image LabelsInsideBase_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideBase_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsInsideCenter
                    /// <summary>
                    /// 标签内的中心 16
                    /// </summary>
                    public static Image LabelsInsideCenter_16 {
                        get {
                            // LabelsInsideCenter_16 differs from LabelsCenter_16 because the
                            // literal here carries Inside, giving
                            // Chart/LabelsInsideCenter_16x16.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideCenter_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签内的中心 32
                    /// </summary>
                    public static Image LabelsInsideCenter_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideCenter_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsInsideEnd
                    /// <summary>
                    /// 标签内结束 16
                    /// </summary>
                    public static Image LabelsInsideEnd_16 {
                        get {
                            // Only the Inside word separates this file name from the
                            // LabelsOutsideEnd literal further down.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideEnd_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签内结束 32
                    /// </summary>
                    public static Image LabelsInsideEnd_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsInsideEnd_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsLeft
                    /// <summary>
                    /// 标签左 16
                    /// </summary>
                    public static Image LabelsLeft_16 {
                        get {
                            // LabelsLeft_16 and LabelsRight_16 mirror each other by name, but each
                            // builds its own path, here Chart/LabelsLeft_16x16.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsLeft_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签左 32
                    /// </summary>
                    public static Image LabelsLeft_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsLeft_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsNone2
                    /// <summary>
                    /// 标签无2 16
                    /// </summary>
                    public static Image LabelsNone2_16 {
                        get {
                            // The 2 belongs to the base name and sits before the size suffix, so
                            // LabelsNone2_16 reads Chart/LabelsNone2_16x16.png rather than a
                            // second size of LabelsNone.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsNone2_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签无2 32
                    /// </summary>
                    public static Image LabelsNone2_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsNone2_32x32.png"));
                        }
                    } 
                #endregion

                #region  LabelsNone
                    /// <summary>
                    /// 标签无 16
                    /// </summary>
                    public static Image LabelsNone_16 {
                        get {
                            // LabelsNone comes after LabelsNone2 in the file, and that order has
                            // no effect because each getter works independently of the others.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsNone_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签无 32
                    /// </summary>
                    public static Image LabelsNone_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsNone_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsOutsideEnd
                    /// <summary>
                    /// 标签外结束 16
                    /// </summary>
                    public static Image LabelsOutsideEnd_16 {
                        get {
                            // LabelsOutsideEnd_16 reads Chart/LabelsOutsideEnd_16x16.png, and the
                            // Outside spelling is the only difference from the LabelsInsideEnd
                            // literal.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsOutsideEnd_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签外结束 32
                    /// </summary>
                    public static Image LabelsOutsideEnd_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsOutsideEnd_32x32.png"));
                        }
                    } 
                #endregion

                #region LabelsRight
                    /// <summary>
                    /// 标签右 16
                    /// </summary>
                    public static Image LabelsRight_16 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsRight_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 标签右 32
                    /// </summary>
                    public static Image LabelsRight_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LabelsRight_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendBottom 
                    /// <summary>
                    /// 图例底部 16
                    /// </summary>
                    public static Image LegendBottom_16 {
                        get {
                            // The legend getters follow the same two-argument pattern, so
                            // LegendBottom_16 combines RootPath with Chart/LegendBottom_16x16.png
                            // and loads it.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendBottom_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 图例底部 32
                    /// </summary>
                    public static Image LegendBottom_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendBottom_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendLeftOverlay
                    /// <summary>
                    /// 左图例覆盖16
                    /// </summary>
                    public static Image LegendLeftOverlay_16 {
                        get {
                            // Overlay is part of the base name: LegendLeftOverlay_16 reads
                            // Chart/LegendLeftOverlay_16x16.png, a separate image from
                            // LegendLeft_16's Chart/LegendLeft_16x16.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendLeftOverlay_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 左图例覆盖32
                    /// </summary>
                    public static Image LegendLeftOverlay_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendLeftOverlay_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendLeft
                    /// <summary>
                    /// 左图例 16
                    /// </summary>
                    public static Image LegendLeft_16 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendLeft_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 左图例 32
                    /// </summary>
                    public static Image LegendLeft_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendLeft_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendNone
                    /// <summary>
                    /// 图例无16
                    /// </summary>
                    public static Image LegendNone_16 {
                        get {
                            // The None in LegendNone_16 only selects a file,
                            // Chart/LegendNone_16x16.png, and gets no special handling: the getter
                            // loads it like any other.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendNone_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 图例无32
                    /// </summary>
                    public static Image LegendNone_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendNone_32x32.png"));
                        }
                    } 
                #endregion

                #region  LegendRightOverlay
                    /// <summary>
                    /// 右图例覆盖16
                    /// </summary>
                    public static Image LegendRightOverlay_16 {
                        get {
                            // As with the left pair, LegendRightOverlay and LegendRight load
                            // different files even though one name contains the other.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendRightOverlay_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 右图例覆盖32
                    /// </summary>
                    public static Image LegendRightOverlay_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendRightOverlay_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendRight 
                    /// <summary>
                    /// 右图例16
                    /// </summary>
                    public static Image LegendRight_16 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendRight_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 右图例32
                    /// </summary>
                    public static Image LegendRight_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendRight_32x32.png"));
                        }
                    } 
                #endregion

                #region LegendTop
                    /// <summary>
                    /// 上图例16
                    /// </summary>
                    public static Image LegendTop_16 {
                        get {
                            // LegendTop_16 reads Chart/LegendTop_16x16.png, and together with
                            // LegendBottom, LegendLeft and LegendRight it covers four edge names,
                            // each with a 16 and a 32 getter.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendTop_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 上图例32
                    /// </summary>
                    public static Image LegendTop_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LegendTop_32x32.png"));
                        }
                    } 
                #endregion

                #region Line2  
                    /// <summary>
                    /// 直线2 16
                    /// </summary>
                    public static Image Line2_16 {
                        get {
                            // Line2_16 and Line_16 read separate files, Chart/Line2_16x16.png and
                            // Chart/Line_16x16.png, because the digit is part of the name and not
                            // a size.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Line2_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 直线2 32
                    /// </summary>
                    public static Image Line2_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Line2_32x32.png"));
                        }
                    } 
                #endregion

                #region LineWithMarkers
                    /// <summary>
                    /// 带标记的线 16
                    /// </summary>
                    public static Image LineWithMarkers_16 {
                        get {
                            // LineWithMarkers and LineWithoutMarkers differ only by the letters
                            // "out", so check the literal against the property name whenever
                            // either one is edited.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LineWithMarkers_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 带标记的线 32
                    /// </summary>
                    public static Image LineWithMarkers_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LineWithMarkers_32x32.png"));
                        }
                    } 
                #endregion

                #region LineWithoutMarkers
                    /// <summary>
                    /// 没有标记的线 16
                    /// </summary>
                    public static Image LineWithoutMarkers_16 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LineWithoutMarkers_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 没有标记的线 32
                    /// </summary>
                    public static Image LineWithoutMarkers_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/LineWithoutMarkers_32x32.png"));
                        }
                    } 
                #endregion

                #region Line
                    /// <summary>
                    /// 直线16
                    /// </summary>
                    public static Image Line_16 {
                        get {
                            // Line_16 has the shortest base name in the line family, and its path
                            // Chart/Line_16x16.png shares a prefix with the Line2 and LineWith
                            // names but matches none of them.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Line_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 直线32
                    /// </summary>
                    public static Image Line_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Line_32x32.png"));
                        }
                    } 
                #endregion

                #region OpenHighLowCloseCandleStick2
                    /// <summary>
                    /// 开高低收蜡烛图2 16
                    /// </summary>
                    public static Image OpenHighLowCloseCandleStick2_16 {
                        get {
                            // OpenHighLowCloseCandleStick2_16 keeps the 2 before the size suffix,
                            // giving Chart/OpenHighLowCloseCandleStick2_16x16.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseCandleStick2_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 开高低收蜡烛图2 32
                    /// </summary>
                    public static Image OpenHighLowCloseCandleStick2_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseCandleStick2_32x32.png"));
                        }
                    } 
                #endregion

                #region OpenHighLowCloseCandleStick
                    /// <summary>
                    /// 开高低收蜡烛图 16
                    /// </summary>
                    public static Image OpenHighLowCloseCandleStick_16 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseCandleStick_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 开高低收蜡烛图 32
                    /// </summary>
                    public static Image OpenHighLowCloseCandleStick_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseCandleStick_32x32.png"));
                        }
                    } 
                #endregion

                #region OpenHighLowCloseStock
                    /// <summary>
                    /// 开高低收股价图 16
                    /// </summary>
                    public static Image OpenHighLowCloseStock_16 {
                        get {
                            // OpenHighLowCloseStock has no CandleStick in its name, so it reads
                            // its own files, Chart/OpenHighLowCloseStock_16x16.png and the 32x32
                            // counterpart.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseStock_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 开高低收股价图 32
                    /// </summary>
                    public static Image OpenHighLowCloseStock_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OpenHighLowCloseStock_32x32.png"));
                        }
                    } 
                #endregion

                #region OtherCharts
                    /// <summary>
                    /// 其他图表16
                    /// </summary>
                    public static Image OtherCharts_16 {
                        get {
                            // OtherCharts_16 resolves to Chart/OtherCharts_16x16.png through the
                            // same Combine and LoadImage path as the other getters here.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OtherCharts_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 其他图表32
                    /// </summary>
                    public static Image OtherCharts_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/OtherCharts_32x32.png"));
                        }
                    } 
                #endregion

                #region Pie2
                    /// <summary>
                    /// 饼 2 16
                    /// </summary>
                    public static Image Pie2_16 {
                        get {
                            // Pie2_16 reads Chart/Pie2_16x16.png, and Pie2, PieThreeD and Pie3
                            // each name their own files and share no state beyond RootPath.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Pie2_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 饼 2 32
                    /// </summary>
                    public static Image Pie2_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Pie2_32x32.png"));
                        }
                    } 
                #endregion 

                #region PieThreeD
                    /// <summary>
                    /// 饼三维16
                    /// </summary>
                    public static Image PieThreeD_16 {
                        get {
                            // ThreeD is spelled out in both the property and the file name, giving
                            // Chart/PieThreeD_16x16.png for the 16 pixel size.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/PieThreeD_16x16.png"));
                        }
                    } 

                    /// <summary>
                    /// 饼三维32
                    /// </summary>
                    public static Image PieThreeD_32 {
                        get {
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/PieThreeD_32x32.png"));
                        }
                    }
                #endregion

                #region Pie3
                    /// <summary>
                    /// 饼 3 16
                    /// </summary>
                    public static Image Pie3_16 {
                        get {
                            // Pie3_16 reads Chart/Pie3_16x16.png, and as with Pie2, the digit is
                            // part of the base name and unrelated to the 16 or 32 pixel size.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Pie3_16x16.png"));
                        }
                    }

                    /// <summary>
                    /// 饼 3 32
                    /// </summary>
                    public static Image Pie3_32 {
                        get {
                            // Pie3_32 changes only the size part relative to Pie3_16 and reads
                            // Chart/Pie3_32x32.png.
                            return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath,"Chart/Pie3_32x32.png"));
                        }
                    }
                    #endregion
            }
        }
    }
}
