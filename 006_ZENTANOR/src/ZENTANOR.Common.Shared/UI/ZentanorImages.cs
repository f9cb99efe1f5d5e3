/*
 * Exposes icon images as static read-only properties, grouped in nested static classes whose names
 * mirror the folders under Images. Every getter joins RootPath with a hard-coded relative file
 * path through PubMethod.Combine, passes that path to ResourceInfo.LoadImage, and returns the
 * result. No property stores what it returns, so each read calls Combine and LoadImage again.
 * Apart from RootPath, the properties share no state. Each icon comes in two sizes: a _16 property
 * reads the 16x16 file and a _32 property reads the 32x32 file of the same name.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {

        #region Public Properties

        public static partial class Images
        {
            public static partial class Scheduling
            {
                /// <summary>
                /// Every property here follows one naming rule. The property name is the icon name
                /// plus its edge length, and the file name is the icon name plus that length
                /// written twice, so GanttView_16 reads GanttView_16x16.png from the Scheduling
                /// folder. Only this string ties the property to its file, so a renamed file is not
                /// noticed at compile time; the effect shows only when the property is read.
                /// </summary>
                public static Image GanttView_16
                {
                    // In the C# literal each doubled backslash is one character, so the relative
                    // part handed to PubMethod.Combine is Images\Scheduling\GanttView_16x16.png.
                    // RootPath is read inside the getter, so every access uses the root as it is
                    // at that moment, not as it was when the class was first touched.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GanttView_16x16.png")); }
                }
                /// <summary>
                /// The 32 variant differs from the 16 variant only in the size part of the file
                /// name. The getter does no resizing, so the pixel size a caller gets is whatever
                /// the 32x32 file holds.
                /// </summary>
                public static Image GanttView_32
                {
                    // Code that paints the same icon repeatedly can read GanttView_32 once and
                    // keep the Image itself. Otherwise every paint pays for another Combine and
                    // LoadImage.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GanttView_32x32.png")); }
                }
                /// <summary>
                /// The getter runs only when this property is read, so GroupByDate_16x16.png is
                /// requested at that point, not when the Scheduling class is first used.
                /// </summary>
                public static Image GroupByDate_16
                {
                    // The getter has no try or catch. Anything PubMethod.Combine or
                    // ResourceInfo.LoadImage throws passes straight up to the code that read
                    // GroupByDate_32, and any value LoadImage returns, including a failure value,
                    // is handed back unchanged.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByDate_16x16.png")); }
                }
                public static Image GroupByDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByDate_32x32.png")); }
                }
                /// <summary>
                /// GroupByDate, GroupByNone and GroupByResource sit side by side because the list
                /// is kept in ordinal order of the icon name. Slot a new icon into that order, with
                /// its 16 and 32 properties kept together.
                /// </summary>
                public static Image GroupByNone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByNone_16x16.png")); }
                }
                public static Image GroupByNone_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByNone_32x32.png")); }
                }
                /// <summary>
                /// The property keeps no reference to the Image it returns, so it never disposes
                /// it. Releasing the image, if that is needed, is left to the code that received
                /// it.
                /// </summary>
                public static Image GroupByResource_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByResource_16x16.png")); }
                }
                public static Image GroupByResource_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\GroupByResource_32x32.png")); }
                }
                /// <summary>
                /// From outside, the full access path is
                /// ZentanorImages.Images.Scheduling.MonthView_16. The nested class names match the
                /// folder segments in the string, Images then Scheduling, which keeps each
                /// property's location in step with its file's folder.
                /// </summary>
                public static Image MonthView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\MonthView_16x16.png")); }
                }
                public static Image MonthView_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\MonthView_32x32.png")); }
                }
                /// <summary>
                /// Recurrence comes before RecurringAppointment because the first differing
                /// character is e against i, and e sorts first. The same character-by-character
                /// comparison places every icon name in this class.
                /// </summary>
                public static Image Recurrence_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Recurrence_16x16.png")); }
                }
                public static Image Recurrence_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Recurrence_32x32.png")); }
                }
                /// <summary>
                /// RecurringAppointment_16 and RecurringAppointment_32 load two separate files. If
                /// only one size exists on disk, the other property still compiles, and reading it
                /// gives whatever LoadImage does for an absent file.
                /// </summary>
                public static Image RecurringAppointment_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\RecurringAppointment_16x16.png")); }
                }
                public static Image RecurringAppointment_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\RecurringAppointment_32x32.png")); }
                }
                /// <summary>
                /// Property names carry the size as a bare number, while file names use NxN. Adding
                /// a 24 pixel size would mean a new property ShowWorkTimeOnly_24 that reads
                /// ShowWorkTimeOnly_24x24.png.
                /// </summary>
                public static Image ShowWorkTimeOnly_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\ShowWorkTimeOnly_16x16.png")); }
                }
                public static Image ShowWorkTimeOnly_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\ShowWorkTimeOnly_32x32.png")); }
                }
                /// <summary>
                /// Each path is built from a literal, so a slip in the folder or file part, such as
                /// wrong letter case or a missing x in 16x16, is not caught at compile time and
                /// shows only when SnapToCells_16 is read.
                /// </summary>
                public static Image SnapToCells_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SnapToCells_16x16.png")); }
                }
                public static Image SnapToCells_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SnapToCells_32x32.png")); }
                }
                /// <summary>
                /// SplitAppointment_16 has no setter, so callers cannot replace the icon through
                /// this class. A different image needs a different file at the combined path.
                /// </summary>
                public static Image SplitAppointment_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SplitAppointment_16x16.png")); }
                }
                public static Image SplitAppointment_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SplitAppointment_32x32.png")); }
                }
                /// <summary>
                /// SwitchTimeScalesTo is spelled the same in the property name and in the file
                /// name. Changing one without the other detaches the property from its file.
                /// </summary>
                public static Image SwitchTimeScalesTo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SwitchTimeScalesTo_16x16.png")); }
                }
                public static Image SwitchTimeScalesTo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\SwitchTimeScalesTo_32x32.png")); }
                }
                /// <summary>
                /// TimeLineView_16 resolves to RootPath combined with
                /// Images\Scheduling\TimeLineView_16x16.png. The capital L in the property matches
                /// the capital L in the file name, which matters wherever file names are compared
                /// case-sensitively.
                /// </summary>
                public static Image TimeLineView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\TimeLineView_16x16.png")); }
                }
                public static Image TimeLineView_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\TimeLineView_32x32.png")); }
                }
                /// <summary>
                /// Time_16 follows TimeLineView_32 because the list uses ordinal order. After the
                /// shared prefix Time, an underscore (code 95) sorts after a capital L (code 76).
                /// </summary>
                public static Image Time_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Time_16x16.png")); }
                }
                public static Image Time_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Time_32x32.png")); }
                }
                /// <summary>
                /// Today follows Time_ because the names differ at the second character: i (code
                /// 105) sorts before o (code 111).
                /// </summary>
                public static Image Today_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Today_16x16.png")); }
                }
                public static Image Today_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\Today_32x32.png")); }
                }
                /// <summary>
                /// WeekEnd precedes WeekView because E sorts before V. The icon name is taken as
                /// written, capital E inside WeekEnd included.
                /// </summary>
                public static Image WeekEnd_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WeekEnd_16x16.png")); }
                }
                public static Image WeekEnd_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WeekEnd_32x32.png")); }
                }
                /// <summary>
                /// Two reads of WeekView_16 are two LoadImage calls, and this getter does not
                /// promise to return the same object twice. Code that tests which icon is showing
                /// should not rely on reference equality between separate reads.
                /// </summary>
                public static Image WeekView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WeekView_16x16.png")); }
                }
                public static Image WeekView_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WeekView_32x32.png")); }
                }
                /// <summary>
                /// Scheduling is declared partial, so properties declared in another part of it
                /// join this same class. They must not reuse any name already used here, or
                /// compilation fails.
                /// </summary>
                public static Image WorkWeekView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WorkWeekView_16x16.png")); }
                }
                public static Image WorkWeekView_32
                {
                    // Like every getter here, this one returns the LoadImage result with no null
                    // check of its own. If LoadImage can return null, that null reaches the caller
                    // unchanged.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Scheduling\\WorkWeekView_32x32.png")); }
                }
            }
            /// <summary>
            /// Unlike Scheduling and Tasks, Setup is not declared partial, so all of its icons must
            /// be added inside this declaration. A second declaration of the class in the same
            /// scope would be a duplicate type.
            /// </summary>
            public static class Setup
            {
                /// <summary>
                /// LoadPageSetup_16 reads Images\Setup\LoadPageSetup_16x16.png under RootPath. The
                /// folder segment Setup matches the class name, the same convention Scheduling
                /// uses.
                /// </summary>
                public static Image LoadPageSetup_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\LoadPageSetup_16x16.png")); }
                }
                public static Image LoadPageSetup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\LoadPageSetup_32x32.png")); }
                }
                /// <summary>
                /// PageSetup, LoadPageSetup and SavePageSetup share most of their name but are
                /// three separate files. In ordinal order the Load prefix puts LoadPageSetup first
                /// and the Save prefix puts SavePageSetup last.
                /// </summary>
                public static Image PageSetup_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\PageSetup_16x16.png")); }
                }
                public static Image PageSetup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\PageSetup_32x32.png")); }
                }
                public static Image Properties_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\Properties_16x16.png")); }
                }
                public static Image Properties_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\Properties_32x32.png")); }
                }
                /// <summary>
                /// SavePageSetup_16 and LoadPageSetup_16 differ only in their first word. When a
                /// pair like this is copied from a neighbour, the word must change in four places:
                /// both property names and both file strings.
                /// </summary>
                public static Image SavePageSetup_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\SavePageSetup_16x16.png")); }
                }
                public static Image SavePageSetup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Setup\\SavePageSetup_32x32.png")); }
                }
            }
            /// <summary>
            /// Sort is also not partial, so its full icon set lives here. Every property name in it
            /// starts with Sort, and so does every file name, which gives paths such as
            /// Images\Sort\SortDialog_16x16.png.
            /// </summary>
            public static class Sort
            {
                /// <summary>
                /// SortDialog_16 loads on every read. If a dialog reads the property each time it
                /// opens, each opening costs one LoadImage call.
                /// </summary>
                public static Image SortDialog_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortDialog_16x16.png")); }
                }
                public static Image SortDialog_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortDialog_32x32.png")); }
                }
                public static Image SortFilter_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortFilter_16x16.png")); }
                }
                public static Image SortFilter_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortFilter_32x32.png")); }
                }
                /// <summary>
                /// SortGroupFooter precedes SortGroupHeader because F sorts before H. Footer and
                /// header are separate files, and nothing here shares loading between them.
                /// </summary>
                public static Image SortGroupFooter_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortGroupFooter_16x16.png")); }
                }
                public static Image SortGroupFooter_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortGroupFooter_32x32.png")); }
                }
                public static Image SortGroupHeader_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortGroupHeader_16x16.png")); }
                }
                public static Image SortGroupHeader_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Sort\\SortGroupHeader_32x32.png")); }
                }
            }
            /// <summary>
            /// Spreadsheet holds the most icons of any class in this file and is not partial. Each
            /// icon is a _16 and _32 pair loading from Images\Spreadsheet, and any new icon must be
            /// added inside this declaration.
            /// </summary>
            public static class Spreadsheet
            {
                /// <summary>
                /// AllowUsersToEditRanges_16 resolves to RootPath combined with
                /// Images\Spreadsheet\AllowUsersToEditRanges_16x16.png. The long icon name is
                /// carried into the file name letter for letter.
                /// </summary>
                public static Image AllowUsersToEditRanges_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\AllowUsersToEditRanges_16x16.png")); }
                }
                public static Image AllowUsersToEditRanges_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\AllowUsersToEditRanges_32x32.png")); }
                }
                public static Image CellStatus_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\CellStatus_16x16.png")); }
                }
                public static Image CellStatus_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\CellStatus_32x32.png")); }
                }
                public static Image CreateFromSelection_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\CreateFromSelection_16x16.png")); }
                }
                public static Image CreateFromSelection_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\CreateFromSelection_32x32.png")); }
                }
                public static Image DefineName_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DefineName_16x16.png")); }
                }
                public static Image DefineName_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DefineName_32x32.png")); }
                }
                public static Image DeleteSheetCells_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetCells_16x16.png")); }
                }
                public static Image DeleteSheetCells_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetCells_32x32.png")); }
                }
                public static Image DeleteSheetColumns_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetColumns_16x16.png")); }
                }
                public static Image DeleteSheetColumns_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetColumns_32x32.png")); }
                }
                public static Image DeleteSheetRows_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetRows_16x16.png")); }
                }
                public static Image DeleteSheetRows_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheetRows_32x32.png")); }
                }
                /// <summary>
                /// DeleteSheetCells, DeleteSheetColumns and DeleteSheetRows come before
                /// DeleteSheet_16 in ordinal order. After the shared DeleteSheet, an underscore
                /// sorts after the capital letters C and R.
                /// </summary>
                public static Image DeleteSheet_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheet_16x16.png")); }
                }
                public static Image DeleteSheet_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\DeleteSheet_32x32.png")); }
                }
                public static Image Format_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\Format_16x16.png")); }
                }
                public static Image Format_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\Format_32x32.png")); }
                }
                /// <summary>
                /// FreezeFirstColumn, FreezePanes and FreezeTopRow are ordered F, P, T by the
                /// letter after Freeze. UnfreezePanes is not next to them because sorting starts
                /// from its first letter, U.
                /// </summary>
                public static Image FreezeFirstColumn_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezeFirstColumn_16x16.png")); }
                }
                public static Image FreezeFirstColumn_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezeFirstColumn_32x32.png")); }
                }
                public static Image FreezePanes_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezePanes_16x16.png")); }
                }
                public static Image FreezePanes_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezePanes_32x32.png")); }
                }
                public static Image FreezeTopRow_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezeTopRow_16x16.png")); }
                }
                public static Image FreezeTopRow_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\FreezeTopRow_32x32.png")); }
                }
                public static Image GroupRows_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\GroupRows_16x16.png")); }
                }
                public static Image GroupRows_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\GroupRows_32x32.png")); }
                }
                public static Image HideDetail_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\HideDetail_16x16.png")); }
                }
                public static Image HideDetail_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\HideDetail_32x32.png")); }
                }
                /// <summary>
                /// InsertCells_16 resolves to Images\Spreadsheet\InsertCells_16x16.png. The Insert
                /// icons sort as Cells, Columns, Rows, Sheet, with Cells before Columns because e
                /// sorts before o.
                /// </summary>
                public static Image InsertCells_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertCells_16x16.png")); }
                }
                public static Image InsertCells_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertCells_32x32.png")); }
                }
                public static Image InsertColumns_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertColumns_16x16.png")); }
                }
                public static Image InsertColumns_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertColumns_32x32.png")); }
                }
                public static Image InsertRows_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertRows_16x16.png")); }
                }
                public static Image InsertRows_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertRows_32x32.png")); }
                }
                public static Image InsertSheet_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertSheet_16x16.png")); }
                }
                public static Image InsertSheet_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\InsertSheet_32x32.png")); }
                }
                public static Image NameManager_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\NameManager_16x16.png")); }
                }
                public static Image NameManager_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\NameManager_32x32.png")); }
                }
                /// <summary>
                /// ProtectSheet and ProtectWorkbook load separate files. ProtectSheet comes first
                /// because S sorts before W.
                /// </summary>
                public static Image ProtectSheet_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ProtectSheet_16x16.png")); }
                }
                public static Image ProtectSheet_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ProtectSheet_32x32.png")); }
                }
                public static Image ProtectWorkbook_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ProtectWorkbook_16x16.png")); }
                }
                public static Image ProtectWorkbook_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ProtectWorkbook_32x32.png")); }
                }
                public static Image ShowDetail_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ShowDetail_16x16.png")); }
                }
                public static Image ShowDetail_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\ShowDetail_32x32.png")); }
                }
                /// <summary>
                /// Sutotal is spelled the same in the property name and the file name, so both must
                /// change together. Renaming only the property also breaks every caller that reads
                /// Sutotal_16, since the name is public.
                /// </summary>
                public static Image Sutotal_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\Sutotal_16x16.png")); }
                }
                public static Image Sutotal_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\Sutotal_32x32.png")); }
                }
                /// <summary>
                /// UnfreezePanes_16 differs from FreezePanes_16 only in its file string. The getter
                /// logic is identical, so swapping the two strings would swap the icons shown
                /// without any compile error.
                /// </summary>
                public static Image UnfreezePanes_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UnfreezePanes_16x16.png")); }
                }
                public static Image UnfreezePanes_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UnfreezePanes_32x32.png")); }
                }
                public static Image UngroupRows_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UngroupRows_16x16.png")); }
                }
                public static Image UngroupRows_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UngroupRows_32x32.png")); }
                }
                /// <summary>
                /// UseInFormula_16 loads Images\Spreadsheet\UseInFormula_16x16.png. UngroupRows
                /// precedes it because the names differ at the second character, and n sorts before
                /// s.
                /// </summary>
                public static Image UseInFormula_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UseInFormula_16x16.png")); }
                }
                public static Image UseInFormula_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Spreadsheet\\UseInFormula_32x32.png")); }
                }
            }
            /// <summary>
            /// Support follows the same pattern as the other groups: name_16 reads name_16x16.png
            /// and name_32 reads name_32x32.png, all under Images\Support. It is not partial, so
            /// its full set lives here.
            /// </summary>
            public static class Support
            {
                /// <summary>
                /// Article_16 and KnowledgeBaseArticle_16 both end in Article but load different
                /// files. The whole icon name goes into the path, so there is no matching by shared
                /// parts of names.
                /// </summary>
                public static Image Article_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Article_16x16.png")); }
                }
                public static Image Article_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Article_32x32.png")); }
                }
                public static Image BreakingChange_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\BreakingChange_16x16.png")); }
                }
                public static Image BreakingChange_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\BreakingChange_32x32.png")); }
                }
                public static Image Example_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Example_16x16.png")); }
                }
                public static Image Example_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Example_32x32.png")); }
                }
                public static Image Feature_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Feature_16x16.png")); }
                }
                public static Image Feature_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Feature_32x32.png")); }
                }
                /// <summary>
                /// Index precedes Info at the third character, where d comes before f. Info
                /// precedes Issue at the second character, where n comes before s.
                /// </summary>
                public static Image Index_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Index_16x16.png")); }
                }
                public static Image Index_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Index_32x32.png")); }
                }
                public static Image Info_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Info_16x16.png")); }
                }
                public static Image Info_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Info_32x32.png")); }
                }
                public static Image Issue_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Issue_16x16.png")); }
                }
                public static Image Issue_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Issue_32x32.png")); }
                }
                public static Image KnowledgeBaseArticle_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\KnowledgeBaseArticle_16x16.png")); }
                }
                public static Image KnowledgeBaseArticle_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\KnowledgeBaseArticle_32x32.png")); }
                }
                /// <summary>
                /// PackageProduct and Product load separate files. PackageProduct sorts first
                /// because a comes before r at the second character.
                /// </summary>
                public static Image PackageProduct_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\PackageProduct_16x16.png")); }
                }
                public static Image PackageProduct_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\PackageProduct_32x32.png")); }
                }
                public static Image Product_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Product_16x16.png")); }
                }
                public static Image Product_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Product_32x32.png")); }
                }
                public static Image Question_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Question_16x16.png")); }
                }
                public static Image Question_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Question_32x32.png")); }
                }
                public static Image Suggestion_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Suggestion_16x16.png")); }
                }
                public static Image Suggestion_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Suggestion_32x32.png")); }
                }
                public static Image Template_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Template_16x16.png")); }
                }
                public static Image Template_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Template_32x32.png")); }
                }
                /// <summary>
                /// Version_16 only loads an image file named Version_16x16.png. It does not report
                /// or compute any version number.
                /// </summary>
                public static Image Version_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Version_16x16.png")); }
                }
                public static Image Version_32
                {
                    // Version_32 ends Support. The Tasks class that follows is partial like
                    // Scheduling, so unlike Setup, Sort, Spreadsheet and Support, more of its
                    // members may be declared in another declaration of the same class.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Support\\Version_32x32.png")); }
                }
            }
            public static partial class Tasks
            {
                /// <summary>
                /// EditTask_16 resolves to RootPath combined with Images\Tasks\EditTask_16x16.png.
                /// Reading ZentanorImages.Images.Tasks.EditTask_16 goes through that single Combine
                /// and LoadImage step.
                /// </summary>
                public static Image EditTask_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\EditTask_16x16.png")); }
                }
                public static Image EditTask_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\EditTask_32x32.png")); }
                }
                /// <summary>
                /// NewTask_16 follows EditTask_32 because E sorts before N. The NewTask pair loads
                /// from the same Tasks folder as EditTask, with no load shared between them.
                /// </summary>
                public static Image NewTask_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\NewTask_16x16.png")); }
                }
                public static Image NewTask_32
                {
                    // NewTask_32 is the last getter, and like the others it returns the LoadImage
                    // result unchanged. Any check that the loaded image really is 32 by 32 pixels
                    // must happen in the caller.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images\\Tasks\\NewTask_32x32.png")); }
                }
            }
        }
        #endregion
    }
}
