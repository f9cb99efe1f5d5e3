/*
 * Exposes a tree of static image properties, grouped by nested classes for scheduling, setup, sort
 * and spreadsheet commands, where each property resolves to one image file under a shared root.
 * Every getter takes the same path: PubMethod.Combine joins RootPath with a literal file name, and
 * ResourceInfo.LoadImage turns that path into an Image. RootPath is found by ordinary C# name
 * lookup, first in the nested class and any of its partial parts, then outward through Images and
 * ZentanorImages, so every group shares one root unless it declares its own. Properties come in
 * _16 and _32 pairs that match file names ending in _16.png and _32.png, and no call order is
 * required.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {

        public static partial class Images
        {
            #region Scheduling
            public static partial class Scheduling
            {
                /// <summary>
                /// Each read of this property runs the load call again, and this code holds no
                /// cached copy. Whether repeated reads return one shared Image or a fresh one
                /// therefore depends entirely on ResourceInfo.LoadImage. Callers that draw the icon
                /// often can keep the returned reference instead of re-reading the property.
                /// NoInlining stops the JIT from inlining the getter, so each read stays its own
                /// call frame on the stack.
                /// </summary>
                public static Image DayView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_32x32_16.png")); } }

                /// <summary>
                /// The _32 twin differs from the _16 getter only in the suffix of the literal file
                /// name. Both go through the same RootPath, so relocating the image folder moves
                /// both sizes together.
                /// </summary>
                public static Image DayView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_32x32_32.png")); } }

                /// <summary>
                /// The file name is a string literal, so a rename on disk is not caught at compile
                /// time. A mismatch shows up only when this property is read and LoadImage receives
                /// a path that no longer matches a file.
                /// </summary>
                public static Image FullWeekView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_33x33_16.png")); } }

                public static Image FullWeekView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_33x33_32.png")); } }

                /// <summary>
                /// The file name does not contain the property name. To find which property loads a
                /// given file, you must search these literals rather than the property names.
                /// </summary>
                public static Image GanttView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_34x34_16.png")); } }

                public static Image GanttView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_34x34_32.png")); } }

                /// <summary>
                /// The three GroupBy properties each combine a distinct file name. Changing the
                /// image for one grouping mode does not affect the other two.
                /// </summary>
                public static Image GroupByDate_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_35x35_16.png")); } }

                public static Image GroupByDate_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_35x35_32.png")); } }

                public static Image GroupByNone_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_36x36_16.png")); } }

                public static Image GroupByNone_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_36x36_32.png")); } }

                /// <summary>
                /// Adding an icon to this group takes two getters, one per size, that follow the
                /// same Combine-then-LoadImage shape and use the matching _16 and _32 file names.
                /// </summary>
                public static Image GroupByResource_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_37x37_16.png")); } }

                public static Image GroupByResource_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_37x37_32.png")); } }

                public static Image MonthView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_38x38_16.png")); } }

                public static Image MonthView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_38x38_32.png")); } }

                /// <summary>
                /// Recurrence and RecurringAppointment load different files, so the two icons can
                /// be changed independently.
                /// </summary>
                public static Image Recurrence_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_39x39_16.png")); } }

                public static Image Recurrence_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_39x39_32.png")); } }

                public static Image RecurringAppointment_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_40x40_16.png")); } }

                public static Image RecurringAppointment_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_40x40_32.png")); } }

                /// <summary>
                /// Only the file name literal separates one getter from another. A copy-paste that
                /// keeps the wrong literal compiles cleanly and silently shows another command's
                /// icon.
                /// </summary>
                public static Image ShowWorkTimeOnly_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_41x41_16.png")); } }

                public static Image ShowWorkTimeOnly_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_41x41_32.png")); } }

                public static Image SnapToCells_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_42x42_16.png")); } }

                public static Image SnapToCells_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_42x42_32.png")); } }

                public static Image SplitAppointment_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_43x43_16.png")); } }

                public static Image SplitAppointment_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_43x43_32.png")); } }

                /// <summary>
                /// Reading the property is the load itself. Evaluating it inside a paint or layout
                /// loop repeats the LoadImage call on every pass.
                /// </summary>
                public static Image SwitchTimeScalesTo_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_44x44_16.png")); } }

                public static Image SwitchTimeScalesTo_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_44x44_32.png")); } }

                public static Image TimeLineView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_45x45_16.png")); } }

                public static Image TimeLineView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_45x45_32.png")); } }

                /// <summary>
                /// Time and TimeLineView are separate properties with separate files, despite the
                /// shared prefix in their names.
                /// </summary>
                public static Image Time_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_46x46_16.png")); } }

                public static Image Time_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_46x46_32.png")); } }

                public static Image Today_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_47x47_16.png")); } }

                public static Image Today_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_47x47_32.png")); } }

                public static Image WeekEnd_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_48x48_16.png")); } }

                public static Image WeekEnd_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_48x48_32.png")); } }

                /// <summary>
                /// WeekView, FullWeekView and WorkWeekView each combine their own file name.
                /// </summary>
                public static Image WeekView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_49x49_16.png")); } }

                public static Image WeekView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_49x49_32.png")); } }

                /// <summary>
                /// This is the last pair in this part of Scheduling. Because the class is partial,
                /// more members under the same class name can come from other partial declarations
                /// and share its RootPath lookup.
                /// </summary>
                public static Image WorkWeekView_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_50x50_16.png")); } }

                public static Image WorkWeekView_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Free_50x50_32.png")); } }
            }
            #endregion
            #region Setup
            /// <summary>
            /// Setup is declared without partial. Unlike Scheduling and Spreadsheet, it cannot
            /// receive members from another declaration, so a new setup icon has to be added inside
            /// this class body.
            /// </summary>
            public static class Setup
            {
                /// <summary>
                /// Here too the file names do not follow the property names. The link between
                /// LoadPageSetup and its image exists only in this literal.
                /// </summary>
                public static Image LoadPageSetup_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "CollapseDirectory_16.png")); } }

                public static Image LoadPageSetup_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "CollapseDirectory_32.png")); } }

                /// <summary>
                /// PageSetup and Properties combine different file names.
                /// </summary>
                public static Image PageSetup_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ColorPage_16.png")); } }

                public static Image PageSetup_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ColorPage_32.png")); } }

                public static Image Properties_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ColorFlag_16.png")); } }

                public static Image Properties_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ColorFlag_32.png")); } }

                /// <summary>
                /// SavePageSetup and LoadPageSetup use different files. Swapping the two literals
                /// would swap the icons with no error.
                /// </summary>
                public static Image SavePageSetup_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ExpandDirectory_16.png")); } }

                public static Image SavePageSetup_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ExpandDirectory_32.png")); } }
            }
            #endregion
            #region Sort
            /// <summary>
            /// Sort is also declared without partial. Its RootPath comes from name lookup through
            /// Images and ZentanorImages unless Sort declares its own.
            /// </summary>
            public static class Sort
            {
                /// <summary>
                /// This getter combines the same file name, Add_16.png, as
                /// Spreadsheet.AllowUsersToEditRanges_16. When both resolve RootPath to the same
                /// value, they load the same file, and replacing that file changes both icons.
                /// </summary>
                public static Image SortDialog_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add_16.png")); } }

                public static Image SortDialog_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add_32.png")); } }

                /// <summary>
                /// Add2_16.png is a different literal from Add_16.png. The full string is what goes
                /// to Combine, so this loads a separate file from SortDialog.
                /// </summary>
                public static Image SortFilter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add2_16.png")); } }

                public static Image SortFilter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add2_32.png")); } }

                /// <summary>
                /// SortGroupFooter and SortGroupHeader load different files, so footer and header
                /// commands can be told apart.
                /// </summary>
                public static Image SortGroupFooter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ChangeSourceHH_16.png")); } }

                public static Image SortGroupFooter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ChangeSourceHH_32.png")); } }

                public static Image SortGroupHeader_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ChangeStyle_16.png")); } }

                public static Image SortGroupHeader_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "ChangeStyle_32.png")); } }
            }
            #endregion
            #region Spreadsheet
            public static partial class Spreadsheet
            {
                /// <summary>
                /// This pair shares its literals, Add_16.png and Add_32.png, with Sort.SortDialog.
                /// Before replacing those files, check both places.
                /// </summary>
                public static Image AllowUsersToEditRanges_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add_16.png")); } }

                public static Image AllowUsersToEditRanges_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Add_32.png")); } }

                /// <summary>
                /// CellStatus has its own pair of files, with the same _16 and _32 suffix pattern
                /// used throughout this class.
                /// </summary>
                public static Image CellStatus_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "QuestionBalloon_16.png")); } }

                public static Image CellStatus_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "QuestionBalloon_32.png")); } }

                /// <summary>
                /// Like every other getter, this one returns whatever LoadImage produces for the
                /// combined path. This code adds no null check or fallback image.
                /// </summary>
                public static Image CreateFromSelection_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Record_16.png")); } }

                public static Image CreateFromSelection_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Record_32.png")); } }

                public static Image DefineName_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "GetInfo_16.png")); } }

                public static Image DefineName_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "GetInfo_32.png")); } }

                /// <summary>
                /// Each Delete property combines its own distinct file name.
                /// </summary>
                public static Image DeleteSheetCells_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Resume_16.png")); } }

                public static Image DeleteSheetCells_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Resume_32.png")); } }

                public static Image DeleteSheetColumns_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Remove_16.png")); } }

                public static Image DeleteSheetColumns_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Remove_32.png")); } }

                /// <summary>
                /// DeleteSheetRows loads RemoveTable, and DeleteSheet loads RemoveTable2. These are
                /// different literals, so the two images are separate files.
                /// </summary>
                public static Image DeleteSheetRows_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "RemoveTable_16.png")); } }

                public static Image DeleteSheetRows_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "RemoveTable_32.png")); } }

                public static Image DeleteSheet_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "RemoveTable2_16.png")); } }

                public static Image DeleteSheet_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "RemoveTable2_32.png")); } }

                /// <summary>
                /// Format is the last pair in this part of Spreadsheet. Because the class is
                /// partial, more spreadsheet images can come from another declaration and share its
                /// RootPath lookup.
                /// </summary>
                public static Image Format_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Preferences_16.png")); } }

                public static Image Format_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Preferences_32.png")); } }
            }
            #endregion
        }
    }
}
