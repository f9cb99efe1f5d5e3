/*
 * Exposes a fixed catalogue of icon images as read-only static properties, grouped into nested
 * static classes under Office2013: Reports, Save, Scheduling, Setup, Support, Tasks and Zoom, each
 * named after the folder its files sit in. Each getter builds a relative path of the form
 * Office2013\Group\Name_NxN.png, joins it to RootPath with PubMethod.Combine, and returns whatever
 * ResourceInfo.LoadImage yields for that path. This code keeps no state and caches nothing, so
 * every read repeats the join and the load. Every icon here comes as a pair, and the property
 * suffix _16 or _32 selects the file ending _16x16.png or _32x32.png.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared {
    public static partial class ZentanorImages {
        public static partial class Office2013 {
            public static partial class Reports {
                /// <summary>
                /// The path has three fixed parts: the Office2013 folder, the group folder Reports,
                /// and the file stem with its size suffix expanded. So a read of
                /// DeleteGroupFooter_16 passes Combine(RootPath,
                /// "Office2013\Reports\DeleteGroupFooter_16x16.png") to LoadImage. The verbatim @
                /// string keeps each backslash literal, so no escaping is needed.
                /// </summary>
                public static Image DeleteGroupFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteGroupFooter_16x16.png")); } }

                /// <summary>
                /// This 32 pixel twin differs from the line above only in the _32x32 suffix.
                /// Nothing here checks that the file exists before LoadImage runs, so after
                /// renaming a file, both strings of its pair must be edited together.
                /// </summary>
                public static Image DeleteGroupFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteGroupFooter_32x32.png")); } }

                /// <summary>
                /// There is no backing field, so reading DeleteGroupHeader_16 twice runs
                /// PubMethod.Combine and ResourceInfo.LoadImage twice. A caller that uses one image
                /// many times should keep the returned reference rather than read the property in a
                /// loop.
                /// </summary>
                public static Image DeleteGroupHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteGroupHeader_16x16.png")); } }

                public static Image DeleteGroupHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteGroupHeader_32x32.png")); } }

                /// <summary>
                /// Whatever ResourceInfo.LoadImage does with a missing or unreadable file, whether
                /// it throws or returns a value, reaches the caller as is. The getter adds no
                /// handling of its own.
                /// </summary>
                public static Image DeleteHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteHeader_16x16.png")); } }

                public static Image DeleteHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteHeader_32x32.png")); } }

                /// <summary>
                /// The stem EditPageHF is used exactly as written. The path string, not the
                /// property name, decides which file is read, so renaming the property alone leaves
                /// the loaded image unchanged.
                /// </summary>
                public static Image EditPageHF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EditPageHF_16x16.png")); } }

                public static Image EditPageHF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EditPageHF_32x32.png")); } }

                /// <summary>
                /// Image is IDisposable. Whether a caller should dispose the result depends on
                /// whether ResourceInfo.LoadImage hands out a fresh or a shared instance, and this
                /// getter does not decide that.
                /// </summary>
                public static Image EmptyParagraphSeparator_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EmptyParagraphSeparator_16x16.png")); } }

                public static Image EmptyParagraphSeparator_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EmptyParagraphSeparator_32x32.png")); } }

                /// <summary>
                /// The file stem matches the property name minus its size suffix, here
                /// EmptyTableRowSeparator. Code that searches for images by property name relies on
                /// that match holding.
                /// </summary>
                public static Image EmptyTableRowSeparator_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EmptyTableRowSeparator_16x16.png")); } }

                public static Image EmptyTableRowSeparator_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\EmptyTableRowSeparator_32x32.png")); } }

                public static Image GroupFieldCollection_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupFieldCollection_16x16.png")); } }

                public static Image GroupFieldCollection_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupFieldCollection_32x32.png")); } }

                /// <summary>
                /// GroupFooter and GroupHeader load their own png files beside the
                /// DeleteGroupFooter and DeleteGroupHeader entries. No image is derived from
                /// another in code; each name maps to exactly one file.
                /// </summary>
                public static Image GroupFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupFooter_16x16.png")); } }

                public static Image GroupFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupFooter_32x32.png")); } }

                public static Image GroupHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupHeader_16x16.png")); } }

                public static Image GroupHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\GroupHeader_32x32.png")); } }

                /// <summary>
                /// InsertFooter_16 resolves to Office2013\Reports\InsertFooter_16x16.png under
                /// RootPath. The property has only a getter, so no other image can be swapped in
                /// through this class.
                /// </summary>
                public static Image InsertFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\InsertFooter_16x16.png")); } }

                public static Image InsertFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\InsertFooter_32x32.png")); } }

                public static Image InsertHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\InsertHeader_16x16.png")); } }

                public static Image InsertHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\InsertHeader_32x32.png")); } }

                /// <summary>
                /// None gets no special case: its getter still asks LoadImage for None_16x16.png,
                /// exactly like every other entry.
                /// </summary>
                public static Image None_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\None_16x16.png")); } }

                public static Image None_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\None_32x32.png")); } }

                /// <summary>
                /// Parameters only loads an icon; the getter takes no arguments and reads no report
                /// parameters, whatever its name suggests.
                /// </summary>
                public static Image Parameters_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Parameters_16x16.png")); } }

                public static Image Parameters_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Parameters_32x32.png")); } }

                public static Image Report_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Report_16x16.png")); } }

                public static Image Report_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Report_32x32.png")); } }

                /// <summary>
                /// Reports is declared partial, so C# allows its members to be spread across
                /// several partial declarations. Any member added in another declaration must not
                /// reuse a name from this list.
                /// </summary>
                public static Image Separator_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Separator_16x16.png")); } }

                public static Image Separator_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\Separator_32x32.png")); } }
            }

            /// <summary>
            /// Save is not declared partial, so by C# rules all its members live in this one
            /// declaration. An icon added to the Save folder needs its _16 and _32 properties added
            /// here, with the path following the Office2013\Save\Name_NxN.png pattern.
            /// </summary>
            public static class Save {
                /// <summary>
                /// With the folder swapped to Save, the chain is unchanged: SaveAll_16 passes
                /// Combine(RootPath, "Office2013\Save\SaveAll_16x16.png") to LoadImage.
                /// </summary>
                public static Image SaveAll_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAll_16x16.png")); } }

                public static Image SaveAll_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAll_32x32.png")); } }

                /// <summary>
                /// SaveAndClose and SaveAndNew return images only; reading them saves, closes or
                /// creates nothing.
                /// </summary>
                public static Image SaveAndClose_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAndClose_16x16.png")); } }

                public static Image SaveAndClose_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAndClose_32x32.png")); } }

                public static Image SaveAndNew_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAndNew_16x16.png")); } }

                public static Image SaveAndNew_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAndNew_32x32.png")); } }

                public static Image SaveAs_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAs_16x16.png")); } }

                public static Image SaveAs_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveAs_32x32.png")); } }

                public static Image SaveDialog_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveDialog_16x16.png")); } }

                public static Image SaveDialog_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveDialog_32x32.png")); } }

                public static Image SaveTo_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveTo_16x16.png")); } }

                public static Image SaveTo_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\SaveTo_32x32.png")); } }

                /// <summary>
                /// C# forbids a member that shares its enclosing class's name. A stem equal to the
                /// class name, like Save inside Save, is therefore legal only with the size suffix
                /// attached, while the file keeps the plain stem Save_16x16.png.
                /// </summary>
                public static Image Save_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\Save_16x16.png")); } }

                public static Image Save_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Save\Save_32x32.png")); } }
            }

            /// <summary>
            /// Scheduling is not partial either, so its fifteen icon pairs are complete in this
            /// declaration. Every path here points into the Office2013\Scheduling folder.
            /// </summary>
            public static class Scheduling {
                public static Image Calendar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Calendar_16x16.png")); } }

                public static Image Calendar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Calendar_32x32.png")); } }

                /// <summary>
                /// The file name carries a hyphen right before the size suffix,
                /// CellsAutoHeight-_16x16.png. So here the stem does not equal the property name,
                /// and the string must be kept exactly as is when files are renamed.
                /// </summary>
                public static Image CellsAutoHeight_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\CellsAutoHeight-_16x16.png")); } }

                /// <summary>
                /// The 32 pixel file keeps the same hyphen, CellsAutoHeight-_32x32.png. Both
                /// strings of the pair follow the file names on disk, not the property name.
                /// </summary>
                public static Image CellsAutoHeight_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\CellsAutoHeight-_32x32.png")); } }

                public static Image DayView_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\DayView_16x16.png")); } }

                public static Image DayView_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\DayView_32x32.png")); } }

                public static Image MonthView_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\MonthView_16x16.png")); } }

                public static Image MonthView_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\MonthView_32x32.png")); } }

                /// <summary>
                /// Recurrence only supplies an icon; no scheduling logic is run by reading it.
                /// </summary>
                public static Image Recurrence_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Recurrence_16x16.png")); } }

                public static Image Recurrence_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Recurrence_32x32.png")); } }

                public static Image ShowWorkTimeOnly_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\ShowWorkTimeOnly_16x16.png")); } }

                public static Image ShowWorkTimeOnly_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\ShowWorkTimeOnly_32x32.png")); } }

                public static Image SnapToCells_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SnapToCells_16x16.png")); } }

                public static Image SnapToCells_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SnapToCells_32x32.png")); } }

                public static Image SplitAppointment_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SplitAppointment_16x16.png")); } }

                public static Image SplitAppointment_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SplitAppointment_32x32.png")); } }

                public static Image SwitchTimeScalesTo_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SwitchTimeScalesTo_16x16.png")); } }

                public static Image SwitchTimeScalesTo_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\SwitchTimeScalesTo_32x32.png")); } }

                public static Image TimeLineView_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\TimeLineView_16x16.png")); } }

                public static Image TimeLineView_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\TimeLineView_32x32.png")); } }

                /// <summary>
                /// Time_16 and TimeLineView_16 are separate files. The whole file name is spelled
                /// out in each string, so no prefix matching is involved.
                /// </summary>
                public static Image Time_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Time_16x16.png")); } }

                public static Image Time_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Time_32x32.png")); } }

                public static Image Today_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Today_16x16.png")); } }

                public static Image Today_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\Today_32x32.png")); } }

                /// <summary>
                /// WeekEnd, WeekView and WorkWeekView each map to their own file. The capital E in
                /// the WeekEnd stem has to match the file name wherever the file system compares
                /// names by case.
                /// </summary>
                public static Image WeekEnd_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WeekEnd_16x16.png")); } }

                public static Image WeekEnd_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WeekEnd_32x32.png")); } }

                public static Image WeekView_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WeekView_16x16.png")); } }

                public static Image WeekView_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WeekView_32x32.png")); } }

                public static Image WorkWeekView_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WorkWeekView_16x16.png")); } }

                public static Image WorkWeekView_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Scheduling\WorkWeekView_32x32.png")); } }
            }

            /// <summary>
            /// Setup is a non-partial class holding four icon pairs, all read from
            /// Office2013\Setup.
            /// </summary>
            public static class Setup {
                /// <summary>
                /// LoadPageSetup and SavePageSetup only load icons. The getters read and write no
                /// page settings despite the Load and Save in their names.
                /// </summary>
                public static Image LoadPageSetup_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\LoadPageSetup_16x16.png")); } }

                public static Image LoadPageSetup_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\LoadPageSetup_32x32.png")); } }

                public static Image PageSetup_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\PageSetup_16x16.png")); } }

                public static Image PageSetup_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\PageSetup_32x32.png")); } }

                /// <summary>
                /// Properties_16 is one more Image property, not a collection. It loads
                /// Office2013\Setup\Properties_16x16.png.
                /// </summary>
                public static Image Properties_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\Properties_16x16.png")); } }

                public static Image Properties_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\Properties_32x32.png")); } }

                public static Image SavePageSetup_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\SavePageSetup_16x16.png")); } }

                public static Image SavePageSetup_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Setup\SavePageSetup_32x32.png")); } }
            }

            /// <summary>
            /// Support is not partial and holds fourteen icon pairs, twenty-eight properties in
            /// all, each read from Office2013\Support.
            /// </summary>
            public static class Support {
                public static Image Article_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Article_16x16.png")); } }

                public static Image Article_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Article_32x32.png")); } }

                public static Image BreakingChange_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\BreakingChange_16x16.png")); } }

                public static Image BreakingChange_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\BreakingChange_32x32.png")); } }

                public static Image Example_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Example_16x16.png")); } }

                public static Image Example_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Example_32x32.png")); } }

                public static Image Feature_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Feature_16x16.png")); } }

                public static Image Feature_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Feature_32x32.png")); } }

                /// <summary>
                /// Index_16 is a plain static property, not an indexer, so it is reached as
                /// Support.Index_16 and takes no key.
                /// </summary>
                public static Image Index_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Index_16x16.png")); } }

                public static Image Index_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Index_32x32.png")); } }

                public static Image Info_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Info_16x16.png")); } }

                public static Image Info_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Info_32x32.png")); } }

                /// <summary>
                /// Issue and Question, like their neighbours, return images only. The group adds no
                /// behaviour beyond the shared Combine and LoadImage chain.
                /// </summary>
                public static Image Issue_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Issue_16x16.png")); } }

                public static Image Issue_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Issue_32x32.png")); } }

                public static Image KnowledgeBaseArticle_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\KnowledgeBaseArticle_16x16.png")); } }

                public static Image KnowledgeBaseArticle_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\KnowledgeBaseArticle_32x32.png")); } }

                public static Image PackageProduct_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\PackageProduct_16x16.png")); } }

                public static Image PackageProduct_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\PackageProduct_32x32.png")); } }

                public static Image Product_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Product_16x16.png")); } }

                public static Image Product_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Product_32x32.png")); } }

                public static Image Question_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Question_16x16.png")); } }

                public static Image Question_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Question_32x32.png")); } }

                public static Image Suggestion_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Suggestion_16x16.png")); } }

                public static Image Suggestion_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Suggestion_32x32.png")); } }

                public static Image Template_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Template_16x16.png")); } }

                public static Image Template_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Template_32x32.png")); } }

                /// <summary>
                /// Version_16 loads an icon file and reports no program or assembly version.
                /// </summary>
                public static Image Version_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Version_16x16.png")); } }

                public static Image Version_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Support\Version_32x32.png")); } }
            }

            /// <summary>
            /// Tasks is a non-partial class with four icon pairs under Office2013\Tasks. A new task
            /// icon belongs here as a _16 and _32 pair.
            /// </summary>
            public static class Tasks {
                public static Image EditTask_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\EditTask_16x16.png")); } }

                public static Image EditTask_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\EditTask_32x32.png")); } }

                public static Image NewTask_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\NewTask_16x16.png")); } }

                public static Image NewTask_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\NewTask_32x32.png")); } }

                /// <summary>
                /// Status_16 is a static getter with no parameter, so it always loads the same
                /// file, Status_16x16.png, and cannot pick an image by task state.
                /// </summary>
                public static Image Status_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\Status_16x16.png")); } }

                public static Image Status_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\Status_32x32.png")); } }

                public static Image Task_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\Task_16x16.png")); } }

                public static Image Task_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Tasks\Task_32x32.png")); } }
            }

            /// <summary>
            /// Zoom is not partial and holds five icon pairs under Office2013\Zoom.
            /// </summary>
            public static class Zoom {
                public static Image Zoom100_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom100_16x16.png")); } }

                /// <summary>
                /// A worked trace: Zoom100_32 passes Combine(RootPath,
                /// "Office2013\Zoom\Zoom100_32x32.png") to LoadImage and returns its result
                /// unchanged.
                /// </summary>
                public static Image Zoom100_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom100_32x32.png")); } }

                /// <summary>
                /// The stem Zoom2 is taken literally as part of the file name; the code applies no
                /// scaling.
                /// </summary>
                public static Image Zoom2_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom2_16x16.png")); } }

                public static Image Zoom2_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom2_32x32.png")); } }

                public static Image ZoomIn_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\ZoomIn_16x16.png")); } }

                public static Image ZoomIn_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\ZoomIn_32x32.png")); } }

                public static Image ZoomOut_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\ZoomOut_16x16.png")); } }

                public static Image ZoomOut_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\ZoomOut_32x32.png")); } }

                /// <summary>
                /// As with Save_16 in Save, the stem matches the enclosing class name, so only the
                /// _16 suffix makes the member name legal. The file itself is Zoom_16x16.png.
                /// </summary>
                public static Image Zoom_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom_16x16.png")); } }

                /// <summary>
                /// This last getter uses the same Combine then LoadImage chain as all the others. A
                /// change to how images are found therefore belongs in RootPath, PubMethod.Combine
                /// or ResourceInfo.LoadImage, not in each property.
                /// </summary>
                public static Image Zoom_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Zoom\Zoom_32x32.png")); } }
            }
        }
    }
}
