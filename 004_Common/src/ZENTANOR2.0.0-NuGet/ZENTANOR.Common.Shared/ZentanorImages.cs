/*
 * Exposes a catalog of images as static read-only properties, grouped into nested static classes
 * by feature area. Each getter looks up a string by an integer key through StringTable.Reader.Get,
 * passes RootPath and that string to PubMethod.Combine, and hands the result to
 * ResourceInfo.LoadImage, returning whatever Image comes back. The getters keep no state of their
 * own and have no backing fields, so every read repeats the lookup and the load. The only inputs
 * they share are RootPath, resolved from an enclosing class, and the string table. Names come in
 * pairs ending _16 and _32, and each name in a pair has its own key.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    //资源图片
    public static partial class ZentanorImages
    {

        public static partial class Images
        {
            public static partial class Comments
            {
                //评论按钮
                public static Image ShowHideComment_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156350))); } } 
                /// <summary>
                /// This follows the same path as its _16 partner, but with its own key, 156436
                /// against 156350. Moving between the two sizes means changing the key, not only
                /// the name. Comments is declared partial, so other declarations of this class in
                /// the same assembly and namespace may add further members.
                /// </summary>
                public static Image ShowHideComment_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156436))); } } 
            
            }

            /// <summary>
            /// This class is not marked partial, unlike Comments and Data. All of its members must
            /// therefore live in this one declaration. A second declaration elsewhere is a compile
            /// error unless every declaration carries the partial modifier.
            /// </summary>
            public static class ConditionalFormatting
            {
                /// <summary>
                /// Every getter here has one shape: integer key, then StringTable.Reader.Get, then
                /// PubMethod.Combine with RootPath, then ResourceInfo.LoadImage. For example,
                /// AboveAverage_16 reads key 156522 and AboveAverage_32 reads key 156630.
                /// </summary>
                public static Image AboveAverage_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156522))); } } 
                public static Image AboveAverage_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156630))); } } 
                /// <summary>
                /// Keys rise in declaration order, but the step between neighbours is not fixed. It
                /// is 108 from 156522 to 156630 and from 156630 to 156738, then 112 from 156738 to
                /// 156850. A new key therefore cannot be worked out from its neighbours. It must be
                /// one that StringTable.Reader.Get can resolve.
                /// </summary>
                public static Image ADateOccurring_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156738))); } } 
                public static Image ADateOccurring_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156850))); } } 
                public static Image BelowAverage_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(156962))); } } 
                public static Image BelowAverage_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157070))); } } 
                /// <summary>
                /// The NoInlining flag tells the runtime not to inline the getter into its callers.
                /// Each read therefore runs as a separate method call, the same as every other
                /// getter in this file.
                /// </summary>
                public static Image Between_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157178))); } } 
                public static Image Between_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157276))); } } 
                public static Image Bottom10_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157374))); } } 
                public static Image Bottom10_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157476))); } } 
                public static Image Bottom10Items_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157578))); } } 
                public static Image Bottom10Items_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157688))); } } 
                /// <summary>
                /// There is no backing field, so code that reads ClearRules_16 twice makes two
                /// lookups and two LoadImage calls. A caller that wants to reuse one result should
                /// keep the returned Image itself.
                /// </summary>
                public static Image ClearRules_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157798))); } } 
                public static Image ClearRules_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(157902))); } } 
                /// <summary>
                /// C# forbids a member with the same name as its enclosing type. The _16 and _32
                /// suffixes are what let these two properties echo the name ConditionalFormatting,
                /// so a rename must keep a suffix.
                /// </summary>
                public static Image ConditionalFormatting_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158006))); } } 
                public static Image ConditionalFormatting_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158132))); } } 
                public static Image DuplicateValues_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158258))); } } 
                public static Image DuplicateValues_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158372))); } } 
                public static Image EqualTo_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158486))); } } 
                public static Image EqualTo_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158584))); } } 
                public static Image GreaterThan_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158682))); } } 
                public static Image GreaterThan_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158788))); } } 
                /// <summary>
                /// Each key is written into its own property. Reordering lines keeps every key with
                /// its property. Copying a line to add an entry without changing the key makes two
                /// properties load the same resource.
                /// </summary>
                public static Image HighlightCellsRules_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(158894))); } } 
                public static Image HighlightCellsRules_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159016))); } } 
                public static Image LessThan_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159138))); } } 
                public static Image LessThan_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159238))); } } 
                public static Image ManageRules_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159338))); } } 
                public static Image ManageRules_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159444))); } } 
                public static Image TextThatContains_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159550))); } } 
                public static Image TextThatContains_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159666))); } } 
                public static Image Top10Items_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159782))); } } 
                public static Image Top10Items_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159886))); } } 
                public static Image TopBottomRules_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(159990))); } } 
                public static Image TopBottomRules_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160102))); } } 
                /// <summary>
                /// Top_16 and Top_32 use keys 160214 and 160304, which continue the rising sequence
                /// after TopBottomRules at 159990 and 160102.
                /// </summary>
                public static Image Top_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160214))); } } 
                /// <summary>
                /// This is the last key in ConditionalFormatting. Content continues at 160394, so
                /// the sequence runs across nested classes rather than restarting in each one.
                /// </summary>
                public static Image Top_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160304))); } } 
            
            }

            /// <summary>
            /// Content is also not partial, so its full member list is this declaration. It uses
            /// the same key-to-image path as the other classes.
            /// </summary>
            public static class Content
            {
                /// <summary>
                /// The step here is 68, from Barcode_16 at 160394 to Barcode_32 at 160462. This is
                /// smaller than the steps in ConditionalFormatting, which again shows there is no
                /// fixed stride between keys.
                /// </summary>
                public static Image Barcode_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160394))); } } 
                public static Image Barcode_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160462))); } } 
                public static Image CheckBox_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160530))); } } 
                public static Image CheckBox_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160600))); } } 
                public static Image Image_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160670))); } } 
                public static Image Image_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160734))); } } 
                public static Image Notes_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160798))); } } 
                public static Image Notes_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160862))); } } 
                /// <summary>
                /// TextBox2_16 (160926) and TextBox_16 (161066) are separate entries with separate
                /// keys. The digit is only part of the name and selects nothing at run time.
                /// </summary>
                public static Image TextBox2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160926))); } } 
                public static Image TextBox2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(160996))); } } 
                public static Image TextBox_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161066))); } } 
                public static Image TextBox_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161134))); } } 
                /// <summary>
                /// No getter here catches exceptions or checks results. Any exception thrown by
                /// StringTable.Reader.Get, PubMethod.Combine or ResourceInfo.LoadImage propagates
                /// to whoever read the property, and any null LoadImage returns is passed back as
                /// is.
                /// </summary>
                public static Image Watermark_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161202))); } } 
                public static Image Watermark_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161274))); } } 
            
            }

            /// <summary>
            /// Dashboards is another non-partial class with a closed member list. Its getters reach
            /// RootPath through the enclosing class scope, just as the other classes do.
            /// </summary>
            public static class Dashboards
            {
                /// <summary>
                /// Nothing in these getters depends on the Dashboards class itself. A property
                /// could be moved to another nested class without other edits, but its access path
                /// for callers would change.
                /// </summary>
                public static Image DashboardTitle_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161346))); } } 
                public static Image DashboardTitle_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161434))); } } 
                public static Image FullExtent_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161522))); } } 
                public static Image FullExtent_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161602))); } } 
                public static Image InitialState_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161682))); } } 
                public static Image InitialState_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161766))); } } 
                public static Image LockNavigation_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161850))); } } 
                public static Image LockNavigation_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(161938))); } } 
                /// <summary>
                /// As in Content, a trailing 2 marks a distinct entry with its own keys, here
                /// 162026 and 162108, not a variant chosen by code.
                /// </summary>
                public static Image Parameters2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162026))); } } 
                public static Image Parameters2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162108))); } } 
                public static Image PieLabelsDataLabels2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162190))); } } 
                public static Image PieLabelsDataLabels2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162290))); } } 
                /// <summary>
                /// The keys step by 96, from 162390 to 162486. The next class's first key, 162582,
                /// is 96 further on.
                /// </summary>
                public static Image PieLabelsTooltips2_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162390))); } } 
                public static Image PieLabelsTooltips2_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162486))); } } 
            
            }

            public static partial class Data
            {
                /// <summary>
                /// Data is partial like Comments, so this declaration may hold only some of its
                /// members. Its keys, from 162582 on, continue the sequence that ends at 162486 in
                /// Dashboards.
                /// </summary>
                public static Image AddNewDataSource_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162582))); } } 
                public static Image AddNewDataSource_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162662))); } } 
                public static Image CopyModelDifferences_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162742))); } } 
                public static Image CopyModelDifferences_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162830))); } } 
                /// <summary>
                /// CreateModelDifferences_32 reads key 163010, the highest key in this part. An
                /// entry added here would need a key the string table actually resolves, not simply
                /// the next number.
                /// </summary>
                public static Image CreateModelDifferences_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(162918))); } } 
                public static Image CreateModelDifferences_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.Reader.Get(163010))); } } 
            }

        }

    }
}
