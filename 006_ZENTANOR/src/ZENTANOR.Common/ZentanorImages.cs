/*
 * Maps icon names to PNG files under an Images folder below RootPath, grouped by topic into nested
 * static classes: Print, Programming, Reports, Save, Scales and Scheduling, each reading from the
 * subfolder of the same name. Every property is a read-only static getter that builds a path with
 * PubMethod.Combine(RootPath, relative path) and passes it to ResourceInfo.LoadImage, returning
 * that result as a System.Drawing.Image. No state is kept here; RootPath is the only shared input
 * and is read on each access, so the icons resolve only when it names the folder that holds
 * Images. Each icon comes as a _16 and a _32 property whose files end in _16x16.png and
 * _32x32.png.
 */
namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        #region [ Class Images ]

        public static partial class Images
        {
            #region [ Class Print ]

            public static partial class Print
            {
                /// <summary>
                /// No backing field sits behind this or any other property here, so every read
                /// rebuilds the path and calls ResourceInfo.LoadImage again; a caller that paints
                /// the same icon often can read it once and keep the returned reference.
                /// </summary>
                public static System.Drawing.Image PrintArea_16
                {
                    // Traced for this getter: PubMethod.Combine gets RootPath first and the
                    // verbatim string Images\Print\PrintArea_16x16.png second; the @ prefix keeps
                    // the backslashes literal, so the folder separators reach Combine unchanged.
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintArea_16x16.png"))); }
                }

                /// <summary>
                /// The _32 twin of PrintArea_16: same folder and file stem, with 32x32 in place of
                /// 16x16, so both image sizes have to sit side by side in Images\Print for the pair
                /// to work.
                /// </summary>
                public static System.Drawing.Image PrintArea_32
                {
                    // What a missing or unreadable file yields is decided inside
                    // ResourceInfo.LoadImage; this getter adds no existence check, no fallback
                    // image and no exception handling of its own.
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintArea_32x32.png"))); }
                }

                /// <summary>
                /// Property name maps to file name by a fixed rule seen throughout: drop the _16 or
                /// _32 suffix, append _16x16.png or _32x32.png, and prefix the folder named after
                /// the enclosing class.
                /// </summary>
                public static System.Drawing.Image PrintDialog_16
                {
                    // PrintDialog_16 reads Images\Print\PrintDialog_16x16.png; like its neighbours
                    // it returns the LoadImage result directly, with no cast, copy or resize step
                    // between the call and the caller.
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintDialog_16x16.png"))); }
                }

                /// <summary>
                /// Example of that rule: PrintDialog_32 becomes Images\Print\PrintDialog_32x32.png,
                /// where Print comes from the class, PrintDialog from the stem and 32x32 from the
                /// _32 suffix.
                /// </summary>
                public static System.Drawing.Image PrintDialog_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintDialog_32x32.png"))); }
                }

                /// <summary>
                /// Renaming a PNG on disk needs the matching string edited by hand; the compiler
                /// does not check these paths, so a mismatch only shows when the getter is read at
                /// run time.
                /// </summary>
                public static System.Drawing.Image PrinterNetwork_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrinterNetwork_16x16.png"))); }
                }

                public static System.Drawing.Image PrinterNetwork_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrinterNetwork_32x32.png"))); }
                }

                /// <summary>
                /// Printer and PrinterNetwork are separate stems with separate files; the shared
                /// prefix means nothing here, since each getter names its own file outright.
                /// </summary>
                public static System.Drawing.Image Printer_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\Printer_16x16.png"))); }
                }

                public static System.Drawing.Image Printer_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\Printer_32x32.png"))); }
                }

                /// <summary>
                /// The PrintViaPDF pair follows the same 16 and 32 split; any other size would need
                /// its own property and file, as nothing here picks a size from a parameter.
                /// </summary>
                public static System.Drawing.Image PrintViaPDF_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintViaPDF_16x16.png"))); }
                }

                public static System.Drawing.Image PrintViaPDF_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\PrintViaPDF_32x32.png"))); }
                }

                /// <summary>
                /// Print_16 and Print_32 close the Print group in this declaration; because Print
                /// is partial, further members of the same class could be declared in another part,
                /// and they would use RootPath the same way.
                /// </summary>
                public static System.Drawing.Image Print_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\Print_16x16.png"))); }
                }

                public static System.Drawing.Image Print_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Print\Print_32x32.png"))); }
                }
            }

            #endregion

            #region [ Class Programming ]

            /// <summary>
            /// Not declared partial, unlike Print and Scheduling, so every member of Programming
            /// must live in this declaration; its getters all read from Images\Programming and come
            /// as 16 stems, each with a _16 and a _32 property.
            /// </summary>
            public static class Programming
            {
                /// <summary>
                /// Each getter here is static and read-only, so callers use
                /// ZentanorImages.Images.Programming.BugReport_16 style access without an instance;
                /// with no fields touched, concurrent reads share no state in this class.
                /// </summary>
                public static System.Drawing.Image BugReport_16
                {
                    // The folder segment Programming in the string must match the subfolder on
                    // disk; the nested class name only groups the properties and is not read by
                    // the code, so moving a file means editing this literal.
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\BugReport_16x16.png"))); }
                }

                public static System.Drawing.Image BugReport_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\BugReport_32x32.png"))); }
                }

                public static System.Drawing.Image Build_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Build_16x16.png"))); }
                }

                /// <summary>
                /// Build_32 differs from Build_16 only in the size token; the two getters share no
                /// helper, so a folder move means editing both literals.
                /// </summary>
                public static System.Drawing.Image Build_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Build_32x32.png"))); }
                }

                public static System.Drawing.Image CSharp_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\CSharp_16x16.png"))); }
                }

                public static System.Drawing.Image CSharp_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\CSharp_32x32.png"))); }
                }

                public static System.Drawing.Image ForceTesting_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ForceTesting_16x16.png"))); }
                }

                public static System.Drawing.Image ForceTesting_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ForceTesting_32x32.png"))); }
                }

                /// <summary>
                /// IDE_16 shows that stems are used exactly as written, upper case included;
                /// whether case matters when the file is opened depends on the file system and on
                /// LoadImage.
                /// </summary>
                public static System.Drawing.Image IDE_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\IDE_16x16.png"))); }
                }

                public static System.Drawing.Image IDE_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\IDE_32x32.png"))); }
                }

                public static System.Drawing.Image OperatingSystem_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\OperatingSystem_16x16.png"))); }
                }

                public static System.Drawing.Image OperatingSystem_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\OperatingSystem_32x32.png"))); }
                }

                /// <summary>
                /// ProgrammingLanguage repeats the folder word inside the stem; the resolved
                /// relative path for this getter is
                /// Images\Programming\ProgrammingLanguage_16x16.png.
                /// </summary>
                public static System.Drawing.Image ProgrammingLanguage_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProgrammingLanguage_16x16.png"))); }
                }

                public static System.Drawing.Image ProgrammingLanguage_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProgrammingLanguage_32x32.png"))); }
                }

                /// <summary>
                /// ProjectDirectory, ProjectFile and Project are three distinct stems under one
                /// folder, so each needs both sized files present; a shared prefix does not let one
                /// file stand in for another.
                /// </summary>
                public static System.Drawing.Image ProjectDirectory_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProjectDirectory_16x16.png"))); }
                }

                public static System.Drawing.Image ProjectDirectory_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProjectDirectory_32x32.png"))); }
                }

                public static System.Drawing.Image ProjectFile_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProjectFile_16x16.png"))); }
                }

                public static System.Drawing.Image ProjectFile_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ProjectFile_32x32.png"))); }
                }

                public static System.Drawing.Image Project_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Project_16x16.png"))); }
                }

                public static System.Drawing.Image Project_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Project_32x32.png"))); }
                }

                /// <summary>
                /// Scripts is plural in both the property and the file stem; they must stay in
                /// step, as the literal is the only link between them.
                /// </summary>
                public static System.Drawing.Image Scripts_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Scripts_16x16.png"))); }
                }

                public static System.Drawing.Image Scripts_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Scripts_32x32.png"))); }
                }

                /// <summary>
                /// ShowTestReport_16 builds Images\Programming\ShowTestReport_16x16.png; every
                /// getter passes RootPath as the first Combine argument, so a change to RootPath
                /// moves all icons at once.
                /// </summary>
                public static System.Drawing.Image ShowTestReport_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ShowTestReport_16x16.png"))); }
                }

                public static System.Drawing.Image ShowTestReport_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\ShowTestReport_32x32.png"))); }
                }

                public static System.Drawing.Image Solution_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Solution_16x16.png"))); }
                }

                public static System.Drawing.Image Solution_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Solution_32x32.png"))); }
                }

                /// <summary>
                /// The returned object is typed System.Drawing.Image, so callers can assign it
                /// wherever Windows Forms or GDI+ code takes an Image; its concrete type is
                /// whatever LoadImage produces.
                /// </summary>
                public static System.Drawing.Image Tag_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Tag_16x16.png"))); }
                }

                public static System.Drawing.Image Tag_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Tag_32x32.png"))); }
                }

                public static System.Drawing.Image Technology_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Technology_16x16.png"))); }
                }

                public static System.Drawing.Image Technology_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\Technology_32x32.png"))); }
                }

                public static System.Drawing.Image VB_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\VB_16x16.png"))); }
                }

                /// <summary>
                /// VB_32 is the last Programming getter; the group holds 16 stems, each with a _16
                /// and a _32 property, for 32 properties in total.
                /// </summary>
                public static System.Drawing.Image VB_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Programming\VB_32x32.png"))); }
                }
            }

            #endregion

            #region [ Class Reports ]

            /// <summary>
            /// Largest group here, 22 stems and 44 getters, all under Images\Reports. Also not
            /// partial, so new report icons have to be added in this class body, each with a path
            /// string whose folder stays Images\Reports.
            /// </summary>
            public static class Reports
            {
                /// <summary>
                /// Footer and header icons come in Add, Delete and Insert families, each with its
                /// own files; the getters share nothing but the folder and the naming rule.
                /// </summary>
                public static System.Drawing.Image AddFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddFooter_16x16.png"))); }
                }

                public static System.Drawing.Image AddFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddFooter_32x32.png"))); }
                }

                /// <summary>
                /// Group footer and header icons form their own stems, distinct from plain
                /// AddFooter and AddHeader, so both AddFooter_16x16.png and
                /// AddGroupFooter_16x16.png must exist for both getters to load.
                /// </summary>
                public static System.Drawing.Image AddGroupFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddGroupFooter_16x16.png"))); }
                }

                public static System.Drawing.Image AddGroupFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddGroupFooter_32x32.png"))); }
                }

                public static System.Drawing.Image AddGroupHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddGroupHeader_16x16.png"))); }
                }

                public static System.Drawing.Image AddGroupHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddGroupHeader_32x32.png"))); }
                }

                public static System.Drawing.Image AddHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddHeader_16x16.png"))); }
                }

                public static System.Drawing.Image AddHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\AddHeader_32x32.png"))); }
                }

                /// <summary>
                /// Traced: ConvertToParagraphs_32 hands PubMethod.Combine the string
                /// Images\Reports\ConvertToParagraphs_32x32.png, so here the size token follows the
                /// full stem after a single underscore.
                /// </summary>
                public static System.Drawing.Image ConvertToParagraphs_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\ConvertToParagraphs_16x16.png"))); }
                }

                public static System.Drawing.Image ConvertToParagraphs_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\ConvertToParagraphs_32x32.png"))); }
                }

                public static System.Drawing.Image DeleteFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteFooter_16x16.png"))); }
                }

                public static System.Drawing.Image DeleteFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteFooter_32x32.png"))); }
                }

                public static System.Drawing.Image DeleteGroupFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteGroupFooter_16x16.png"))); }
                }

                public static System.Drawing.Image DeleteGroupFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteGroupFooter_32x32.png"))); }
                }

                public static System.Drawing.Image DeleteGroupHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteGroupHeader_16x16.png"))); }
                }

                public static System.Drawing.Image DeleteGroupHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteGroupHeader_32x32.png"))); }
                }

                public static System.Drawing.Image DeleteHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteHeader_16x16.png"))); }
                }

                public static System.Drawing.Image DeleteHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DeleteHeader_32x32.png"))); }
                }

                public static System.Drawing.Image DesignReport_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DesignReport_16x16.png"))); }
                }

                public static System.Drawing.Image DesignReport_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\DesignReport_32x32.png"))); }
                }

                /// <summary>
                /// EditPageHF keeps the stem as written; the files read are EditPageHF_16x16.png
                /// and EditPageHF_32x32.png under Images\Reports.
                /// </summary>
                public static System.Drawing.Image EditPageHF_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EditPageHF_16x16.png"))); }
                }

                public static System.Drawing.Image EditPageHF_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EditPageHF_32x32.png"))); }
                }

                /// <summary>
                /// EmptyParagraphSeparator, EmptyTableRowSeparator and Separator are separate
                /// stems, so each of the six files must exist; one missing file affects only the
                /// getter that names it.
                /// </summary>
                public static System.Drawing.Image EmptyParagraphSeparator_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EmptyParagraphSeparator_16x16.png"))); }
                }

                public static System.Drawing.Image EmptyParagraphSeparator_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EmptyParagraphSeparator_32x32.png"))); }
                }

                public static System.Drawing.Image EmptyTableRowSeparator_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EmptyTableRowSeparator_16x16.png"))); }
                }

                public static System.Drawing.Image EmptyTableRowSeparator_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\EmptyTableRowSeparator_32x32.png"))); }
                }

                /// <summary>
                /// GroupFieldCollection reads two files under Images\Reports; like all getters it
                /// takes no argument, so the size is fixed by which property is read.
                /// </summary>
                public static System.Drawing.Image GroupFieldCollection_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupFieldCollection_16x16.png"))); }
                }

                public static System.Drawing.Image GroupFieldCollection_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupFieldCollection_32x32.png"))); }
                }

                public static System.Drawing.Image GroupFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupFooter_16x16.png"))); }
                }

                public static System.Drawing.Image GroupFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupFooter_32x32.png"))); }
                }

                public static System.Drawing.Image GroupHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupHeader_16x16.png"))); }
                }

                public static System.Drawing.Image GroupHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\GroupHeader_32x32.png"))); }
                }

                public static System.Drawing.Image InsertFooter_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\InsertFooter_16x16.png"))); }
                }

                public static System.Drawing.Image InsertFooter_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\InsertFooter_32x32.png"))); }
                }

                public static System.Drawing.Image InsertHeader_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\InsertHeader_16x16.png"))); }
                }

                public static System.Drawing.Image InsertHeader_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\InsertHeader_32x32.png"))); }
                }

                /// <summary>
                /// None is an ordinary stem here: it loads None_16x16.png or None_32x32.png from
                /// Images\Reports like any other getter and is not a null or empty marker in this
                /// code.
                /// </summary>
                public static System.Drawing.Image None_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\None_16x16.png"))); }
                }

                public static System.Drawing.Image None_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\None_32x32.png"))); }
                }

                public static System.Drawing.Image Parameters_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Parameters_16x16.png"))); }
                }

                public static System.Drawing.Image Parameters_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Parameters_32x32.png"))); }
                }

                /// <summary>
                /// Report_16 and Report_32 differ only in the 16x16 and 32x32 token of their
                /// strings, as in every pair of this class.
                /// </summary>
                public static System.Drawing.Image Report_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Report_16x16.png"))); }
                }

                public static System.Drawing.Image Report_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Report_32x32.png"))); }
                }

                public static System.Drawing.Image Separator_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Separator_16x16.png"))); }
                }

                /// <summary>
                /// Separator_32 ends the Reports group: 22 stems in all, each with a 16 and a 32
                /// getter.
                /// </summary>
                public static System.Drawing.Image Separator_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Reports\Separator_32x32.png"))); }
                }
            }

            #endregion

            #region [ Class Save ]

            /// <summary>
            /// Seven stems under Images\Save, each with a _16 and a _32 getter; the class is not
            /// partial, so added save icons belong in this body.
            /// </summary>
            public static class Save
            {
                /// <summary>
                /// SaveAll_16 loads Images\Save\SaveAll_16x16.png; the folder comes only from the
                /// literal and the stem only from its file-name part, even though both start with
                /// Save.
                /// </summary>
                public static System.Drawing.Image SaveAll_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAll_16x16.png"))); }
                }

                public static System.Drawing.Image SaveAll_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAll_32x32.png"))); }
                }

                /// <summary>
                /// SaveAndClose and SaveAndNew are separate icons with separate files; nothing here
                /// links the two or derives one from the other.
                /// </summary>
                public static System.Drawing.Image SaveAndClose_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAndClose_16x16.png"))); }
                }

                public static System.Drawing.Image SaveAndClose_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAndClose_32x32.png"))); }
                }

                public static System.Drawing.Image SaveAndNew_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAndNew_16x16.png"))); }
                }

                public static System.Drawing.Image SaveAndNew_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAndNew_32x32.png"))); }
                }

                /// <summary>
                /// SaveAs, SaveDialog and SaveTo each point at their own file stem; the getter body
                /// is the same two calls as every other property.
                /// </summary>
                public static System.Drawing.Image SaveAs_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAs_16x16.png"))); }
                }

                public static System.Drawing.Image SaveAs_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveAs_32x32.png"))); }
                }

                public static System.Drawing.Image SaveDialog_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveDialog_16x16.png"))); }
                }

                public static System.Drawing.Image SaveDialog_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveDialog_32x32.png"))); }
                }

                public static System.Drawing.Image SaveTo_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveTo_16x16.png"))); }
                }

                public static System.Drawing.Image SaveTo_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\SaveTo_32x32.png"))); }
                }

                /// <summary>
                /// Save_16 and Save_32 read Save_16x16.png and Save_32x32.png from the Save folder,
                /// so the resolved name carries Save twice: once as folder, once as stem.
                /// </summary>
                public static System.Drawing.Image Save_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\Save_16x16.png"))); }
                }

                public static System.Drawing.Image Save_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Save\Save_32x32.png"))); }
                }
            }

            #endregion

            #region [ Class Scales ]

            /// <summary>
            /// Twelve stems under Images\Scales, named by colour sequence; the property name and
            /// file stem match letter for letter, so renaming one side alone breaks the lookup. Not
            /// partial, so all Scales members sit here.
            /// </summary>
            public static class Scales
            {
                /// <summary>
                /// Trace: BlueWhiteRed_16 passes Images\Scales\BlueWhiteRed_16x16.png to Combine;
                /// the colour order in the stem is part of the file name, so BlueWhiteRed and
                /// RedWhiteBlue load two different files.
                /// </summary>
                public static System.Drawing.Image BlueWhiteRed_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\BlueWhiteRed_16x16.png"))); }
                }

                public static System.Drawing.Image BlueWhiteRed_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\BlueWhiteRed_32x32.png"))); }
                }

                public static System.Drawing.Image GeenYellow_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GeenYellow_16x16.png"))); }
                }

                public static System.Drawing.Image GeenYellow_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GeenYellow_32x32.png"))); }
                }

                public static System.Drawing.Image GreenWhiteRed_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenWhiteRed_16x16.png"))); }
                }

                public static System.Drawing.Image GreenWhiteRed_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenWhiteRed_32x32.png"))); }
                }

                /// <summary>
                /// Two-colour and three-colour stems live side by side, such as GreenWhite next to
                /// GreenWhiteRed; each has its own pair of getters and its own two files.
                /// </summary>
                public static System.Drawing.Image GreenWhite_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenWhite_16x16.png"))); }
                }

                public static System.Drawing.Image GreenWhite_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenWhite_32x32.png"))); }
                }

                public static System.Drawing.Image GreenYellowRed_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenYellowRed_16x16.png"))); }
                }

                public static System.Drawing.Image GreenYellowRed_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\GreenYellowRed_32x32.png"))); }
                }

                /// <summary>
                /// RedWhiteBlue and BlueWhiteRed hold the same colours in reverse order and are
                /// kept as distinct properties; swapping their strings would swap which image each
                /// name returns.
                /// </summary>
                public static System.Drawing.Image RedWhiteBlue_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhiteBlue_16x16.png"))); }
                }

                public static System.Drawing.Image RedWhiteBlue_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhiteBlue_32x32.png"))); }
                }

                public static System.Drawing.Image RedWhiteGreen_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhiteGreen_16x16.png"))); }
                }

                public static System.Drawing.Image RedWhiteGreen_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhiteGreen_32x32.png"))); }
                }

                /// <summary>
                /// RedWhite_16 resolves Images\Scales\RedWhite_16x16.png; the stem is a prefix of
                /// RedWhiteBlue and RedWhiteGreen, but each getter names its whole file, so no
                /// prefix matching takes place.
                /// </summary>
                public static System.Drawing.Image RedWhite_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhite_16x16.png"))); }
                }

                public static System.Drawing.Image RedWhite_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedWhite_32x32.png"))); }
                }

                public static System.Drawing.Image RedYellowGreen_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedYellowGreen_16x16.png"))); }
                }

                public static System.Drawing.Image RedYellowGreen_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\RedYellowGreen_32x32.png"))); }
                }

                public static System.Drawing.Image WhiteGreen_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\WhiteGreen_16x16.png"))); }
                }

                public static System.Drawing.Image WhiteGreen_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\WhiteGreen_32x32.png"))); }
                }

                public static System.Drawing.Image WhiteRed_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\WhiteRed_16x16.png"))); }
                }

                public static System.Drawing.Image WhiteRed_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\WhiteRed_32x32.png"))); }
                }

                /// <summary>
                /// YellowGreen_16 and YellowGreen_32 end the Scales group, giving 12 stems and 24
                /// getters, all reading from Images\Scales.
                /// </summary>
                public static System.Drawing.Image YellowGreen_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\YellowGreen_16x16.png"))); }
                }

                public static System.Drawing.Image YellowGreen_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scales\YellowGreen_32x32.png"))); }
                }
            }

            #endregion

            #region [ Class Scheduling ]

            public static partial class Scheduling
            {
                /// <summary>
                /// First getter of the partial Scheduling class; since the class is partial, more
                /// Scheduling members may be declared in another part, and those shown here all
                /// read from the Images\Scheduling folder.
                /// </summary>
                public static System.Drawing.Image Appointment_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\Appointment_16x16.png"))); }
                }

                /// <summary>
                /// Appointment_32 pairs with Appointment_16 above; either one uses the value
                /// RootPath has at the moment of the read, since the path is built inside the
                /// getter.
                /// </summary>
                public static System.Drawing.Image Appointment_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\Appointment_32x32.png"))); }
                }

                /// <summary>
                /// Calendar_16 resolves Images\Scheduling\Calendar_16x16.png; like every getter
                /// here it returns a call result rather than a stored field, so reading it twice
                /// calls LoadImage twice.
                /// </summary>
                public static System.Drawing.Image Calendar_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\Calendar_16x16.png"))); }
                }

                public static System.Drawing.Image Calendar_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\Calendar_32x32.png"))); }
                }

                public static System.Drawing.Image CellsAutoHeight_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\CellsAutoHeight-_16x16.png"))); }
                }

                public static System.Drawing.Image CellsAutoHeight_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\CellsAutoHeight-_32x32.png"))); }
                }

                /// <summary>
                /// DayView and FullWeekView are separate stems with separate files; nothing here
                /// ties the icon returned to any calendar state.
                /// </summary>
                public static System.Drawing.Image DayView_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\DayView_16x16.png"))); }
                }

                public static System.Drawing.Image DayView_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\DayView_32x32.png"))); }
                }

                public static System.Drawing.Image FullWeekView_16
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\FullWeekView_16x16.png"))); }
                }

                /// <summary>
                /// FullWeekView_32 resolves Images\Scheduling\FullWeekView_32x32.png and is the
                /// last getter in the file; every property shown follows the same body, Combine
                /// then LoadImage, with no branching.
                /// </summary>
                public static System.Drawing.Image FullWeekView_32
                {
                    get { return (ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Scheduling\FullWeekView_32x32.png"))); }
                }
            }

            #endregion
        }

        #endregion 
    }
}
