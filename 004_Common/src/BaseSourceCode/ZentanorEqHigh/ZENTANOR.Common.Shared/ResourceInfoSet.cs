/*
 * Exposes a fixed set of icons as static read-only properties, grouped into nested static classes
 * for edit actions, export formats and filter commands. Every getter does the same three steps on
 * each read. It fetches a string from StringProtection.StringStore by an integer key, joins that
 * string onto ZentanorImages.RootPath with PubMethod.Combine, and returns whatever
 * ResourceInfo.LoadImage produces for the joined path. Nothing is held here between reads, and
 * RootPath is the only shared input. Properties can be read in any order, and no setup call is
 * made by this code before they are used.
 */
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Edit
            {
                /// <summary>
                /// Trace for every property in the file: reading Edit.Project calls
                /// StringStore.Get(168814), passes RootPath and that string to PubMethod.Combine,
                /// and returns LoadImage's result for the combined path. This getter caches
                /// nothing, so two reads make two full lookups and two LoadImage calls.
                /// </summary>
                public static System.Drawing.Image Project
                {
                    // NoInlining stops the JIT from folding this getter into its callers, so it
                    // stays a distinct method frame in stack traces, debuggers and profilers.
                    // Removing the attribute changes only that, not which image is returned.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(168814))); }
                }

                /// <summary>
                /// The integer key is the only thing that makes this icon differ from its
                /// neighbours, because the rest of the expression is identical across the file.
                /// Pointing Building at a different file means changing only the value passed to
                /// StringStore.Get.
                /// </summary>
                public static System.Drawing.Image Building
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(168864))); }
                }

                /// <summary>
                /// RootPath is evaluated on every read. If it changes between two reads of Floor,
                /// the second read resolves key 168916 under the new root.
                /// </summary>
                public static System.Drawing.Image Floor
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(168916))); }
                }
                /// <summary>
                /// Despite its name, this property has nothing to do with ZentanorImages.RootPath.
                /// It is an ordinary icon resolved through key 168962, like its siblings.
                /// </summary>
                public static System.Drawing.Image Root
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(168962))); }
                }

                /// <summary>
                /// Lower-case names such as zentanorNewBuilding are part of the public surface, and
                /// renaming them breaks callers. The file that is loaded is fixed by key 169006
                /// alone.
                /// </summary>
                public static System.Drawing.Image zentanorNewBuilding
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169006))); }
                }
                /// <summary>
                /// Keys rise strictly in declaration order through the whole file, from 168814 at
                /// the top of Edit to 174014 at the end of Filter, so no two properties share a
                /// key. A property given an already-used key would load the same file as the
                /// property that owns that key.
                /// </summary>
                public static System.Drawing.Image zentanorNewFloor
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169070))); }
                }
                /// <summary>
                /// Callers use this property name exactly as spelled. The spelling has no bearing
                /// on the file that is loaded, which is chosen by key 169128.
                /// </summary>
                public static System.Drawing.Image zentanorRefrensh
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169128))); }
                }
                /// <summary>
                /// The LoadImage result is returned unchanged. System.Drawing.Image implements
                /// IDisposable, and whether a caller should dispose it depends on whether
                /// ResourceInfo.LoadImage hands out a shared instance or a new one each time.
                /// </summary>
                public static System.Drawing.Image zentanorUpload
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169186))); }
                }

                /// <summary>
                /// No try or catch surrounds the call chain. An exception thrown by
                /// StringStore.Get, PubMethod.Combine or LoadImage reaches the code reading this
                /// property directly, and a null from LoadImage is passed back as null.
                /// </summary>
                public static System.Drawing.Image zentanorDownload
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169240))); }
                }

                /// <summary>
                /// Enable and Disable are separate icons with separate keys, 169298 and 169346.
                /// Neither getter changes any state, whatever the names suggest.
                /// </summary>
                public static System.Drawing.Image Enable
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169298))); }
                }
                public static System.Drawing.Image Disable
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169346))); }
                }

                /// <summary>
                /// Reading this property inside a loop, for example once per list row, repeats the
                /// string lookup, the path join and the image load on every pass. A caller that
                /// needs the same icon many times can read it once and reuse the result.
                /// </summary>
                public static System.Drawing.Image zentanorDelete
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169396))); }
                }
                /// <summary>
                /// This is the last Edit member, keyed 169450. The next key, 169504, begins the
                /// Export group, so the rising key order carries on unbroken across class
                /// boundaries.
                /// </summary>
                public static System.Drawing.Image zentanorRename
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169450))); }
                }
            }
            /// <summary>
            /// Unlike Edit and Filter, Export is not declared partial, so all of its members must
            /// sit in this one declaration. Its properties come in pairs that share a base name and
            /// differ only by a _16 or _32 suffix. The suffix is just part of the name: each
            /// variant has its own key and is loaded on its own.
            /// </summary>
            public static class Export
            {
                /// <summary>
                /// ExportFile_16 uses key 169504 and ExportFile_32 uses key 169576. The two reads
                /// are independent, so one can succeed while the other throws.
                /// </summary>
                public static System.Drawing.Image ExportFile_16
                {
                    // The getters in this file all carry this same NoInlining attribute. A new
                    // icon added in this style can keep it so that every icon getter shows up the
                    // same way in stack traces.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169504))); }
                }

                public static System.Drawing.Image ExportFile_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169576))); }
                }

                /// <summary>
                /// Each format pair sits in key order between its neighbours. Here the CSV pair,
                /// keyed 169648 and 169722, falls between ExportFile and DOCX in both source order
                /// and key order.
                /// </summary>
                public static System.Drawing.Image ExportToCSV_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169648))); }
                }

                public static System.Drawing.Image ExportToCSV_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169722))); }
                }

                /// <summary>
                /// DOCX and DOC are separate pairs with separate keys. Nothing in the getters links
                /// them, so changing the key of one leaves the other unchanged.
                /// </summary>
                public static System.Drawing.Image ExportToDOCX_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169796))); }
                }

                public static System.Drawing.Image ExportToDOCX_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169872))); }
                }

                public static System.Drawing.Image ExportToDOC_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(169948))); }
                }

                public static System.Drawing.Image ExportToDOC_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170022))); }
                }

                /// <summary>
                /// The EPUB pair uses keys 170096 and 170172. As everywhere else, the whole cost of
                /// the property falls on the read, because the class has no field or static
                /// constructor that preloads anything.
                /// </summary>
                public static System.Drawing.Image ExportToEPUB_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170096))); }
                }

                public static System.Drawing.Image ExportToEPUB_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170172))); }
                }

                public static System.Drawing.Image ExportToHTML_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170248))); }
                }

                public static System.Drawing.Image ExportToHTML_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170324))); }
                }

                /// <summary>
                /// The IMG pair, keyed 170400 and 170474, is built the same way as the
                /// document-format pairs. Only the key and the name set it apart.
                /// </summary>
                public static System.Drawing.Image ExportToIMG_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170400))); }
                }

                public static System.Drawing.Image ExportToIMG_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170474))); }
                }

                public static System.Drawing.Image ExportToMHT_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170548))); }
                }

                public static System.Drawing.Image ExportToMHT_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170622))); }
                }

                public static System.Drawing.Image ExportToODT_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170696))); }
                }

                public static System.Drawing.Image ExportToODT_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170770))); }
                }
                /// <summary>
                /// The PDF pair uses keys 170844 and 170918. Reading ExportToPDF_32 never touches
                /// the key of ExportToPDF_16, so a missing file affects only the variant whose key
                /// points at it.
                /// </summary>
                public static System.Drawing.Image ExportToPDF_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170844))); }
                }

                public static System.Drawing.Image ExportToPDF_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170918))); }
                }

                public static System.Drawing.Image ExportToRTF_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(170992))); }
                }

                public static System.Drawing.Image ExportToRTF_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171066))); }
                }
                /// <summary>
                /// The TXT pair uses keys 171140 and 171214. These two properties are written
                /// without blank lines around them, but they are built exactly like the rest.
                /// </summary>
                public static System.Drawing.Image ExportToTXT_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171140))); }
                }
                public static System.Drawing.Image ExportToTXT_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171214))); }
                }
                /// <summary>
                /// XLSX (171288, 171364) and XLS (171440, 171514) are distinct pairs, just as DOCX
                /// and DOC are.
                /// </summary>
                public static System.Drawing.Image ExportToXLSX_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171288))); }
                }

                public static System.Drawing.Image ExportToXLSX_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171364))); }
                }

                public static System.Drawing.Image ExportToXLS_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171440))); }
                }

                public static System.Drawing.Image ExportToXLS_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171514))); }
                }

                /// <summary>
                /// The XML pair uses keys 171588 and 171662, and the XPS pair after it uses 171736
                /// and 171810. Both follow the same string lookup, path join and load sequence.
                /// </summary>
                public static System.Drawing.Image ExportToXML_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171588))); }
                }

                public static System.Drawing.Image ExportToXML_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171662))); }
                }

                public static System.Drawing.Image ExportToXPS_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171736))); }
                }

                public static System.Drawing.Image ExportToXPS_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171810))); }
                }
                
                /// <summary>
                /// Export_16 and Export_32 form the generic pair and are the last members of
                /// Export, keyed 171884 and 171948. Key 172012 in Filter comes next.
                /// </summary>
                public static System.Drawing.Image Export_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171884))); }
                } 
                
                public static System.Drawing.Image Export_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(171948))); }
                }
            }
            public static partial class Filter
            {
                /// <summary>
                /// Filter groups its icons in _16 and _32 pairs as Export does, and the icon is
                /// again chosen only by the key passed to StringStore.Get. BarArgument_16 uses key
                /// 172012, and its _32 partner uses 172086.
                /// </summary>
                public static System.Drawing.Image BarArgument_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172012))); }
                }

                public static System.Drawing.Image BarArgument_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172086))); }
                }

                /// <summary>
                /// The BarSeries pair uses keys 172160 and 172230. It is independent of the
                /// BarArgument pair above it, even though the names are alike.
                /// </summary>
                public static System.Drawing.Image BarSeries_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172160))); }
                }

                public static System.Drawing.Image BarSeries_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172230))); }
                }

                /// <summary>
                /// The ClearFilter pair uses keys 172300 and 172374. Reading it clears nothing;
                /// like every property here, it only loads an image.
                /// </summary>
                public static System.Drawing.Image ClearFilter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172300))); }
                }

                public static System.Drawing.Image ClearFilter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172374))); }
                }

                /// <summary>
                /// The CrossDataSourceFiltering pair uses keys 172448 and 172550. The name length
                /// plays no part in how the getter works.
                /// </summary>
                public static System.Drawing.Image CrossDataSourceFiltering_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172448))); }
                }

                public static System.Drawing.Image CrossDataSourceFiltering_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172550))); }
                }

                /// <summary>
                /// The Chart and Pie variants of FilterByArgument are four separate properties with
                /// keys 172650, 172746, 172842 and 172934. A caller picks the variant it needs by
                /// name, and no getter in this file chooses between them.
                /// </summary>
                public static System.Drawing.Image FilterByArgument_Chart_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172650))); }
                }

                public static System.Drawing.Image FilterByArgument_Chart_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172746))); }
                }

                public static System.Drawing.Image FilterByArgument_Pie_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172842))); }
                }

                public static System.Drawing.Image FilterByArgument_Pie_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(172934))); }
                }

                /// <summary>
                /// FilterBySeries mirrors FilterByArgument with Chart and Pie variants, keyed
                /// 173026, 173118, 173210 and 173298.
                /// </summary>
                public static System.Drawing.Image FilterBySeries_Chart_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173026))); }
                }

                public static System.Drawing.Image FilterBySeries_Chart_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173118))); }
                }

                public static System.Drawing.Image FilterBySeries_Pie_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173210))); }
                }

                public static System.Drawing.Image FilterBySeries_Pie_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173298))); }
                }

                /// <summary>
                /// Filter_16 and Filter_32, keyed 173386 and 173450, are properties inside the
                /// class Filter, so from outside they are reached as Images.Filter.Filter_16 and
                /// Images.Filter.Filter_32.
                /// </summary>
                public static System.Drawing.Image Filter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173386))); }
                }

                public static System.Drawing.Image Filter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173450))); }
                }

                /// <summary>
                /// The IgnoreMasterFilter pair uses keys 173514 and 173602, and InsertRangeFilter
                /// after it uses 173690 and 173776.
                /// </summary>
                public static System.Drawing.Image IgnoreMasterFilter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173514))); }
                }

                public static System.Drawing.Image IgnoreMasterFilter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173602))); }
                }

                public static System.Drawing.Image InsertRangeFilter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173690))); }
                }

                public static System.Drawing.Image InsertRangeFilter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173776))); }
                }

                /// <summary>
                /// The MasterFilter pair uses keys 173862 and 173938. Each read of either property
                /// runs the full load sequence again.
                /// </summary>
                public static System.Drawing.Image MasterFilter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173862))); }
                }

                public static System.Drawing.Image MasterFilter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(173938))); }
                }

                /// <summary>
                /// MultipleMasterFilter_16 is the last property in the file and has its highest
                /// key, 174014. A property added after it would continue the rising order only with
                /// a larger key.
                /// </summary>
                public static System.Drawing.Image MultipleMasterFilter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, StringProtection.StringStore.Get(174014))); }
                }

            }

        }
    }
}
