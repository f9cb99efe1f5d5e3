/*
 * Exposes icon bitmaps as read-only static properties, grouped into the nested Print, Programming
 * and Reports classes of ZentanorImages.Images. Every getter builds a path from
 * ZentanorImages.RootPath and a fixed PNG file name through PubMethod.Combine, passes it to
 * ResourceInfo.LoadImage and returns that call's Image. No fields or caches are declared, so each
 * property read repeats the load call, and RootPath is the only input the getters share. Icons
 * come in pairs: a _16 property bound to a file ending _16x16.png and a _32 property bound to a
 * file ending _32x32.png, so a caller picks the size by the suffix it reads.
 */
using System.Drawing;
#region Common
namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Print
            {
                /// <summary>
                /// The property name is spelled differently from the file it requests,
                /// DefaultFax_16x16.png. Callers compile against the property name, while the
                /// string literal must match the stored asset. Renaming either side therefore needs
                /// its own check: the property name affects callers, and the literal affects which
                /// asset is found.
                /// </summary>
                public static Image DafualtFax_16
                {
                    // NoInlining stops the JIT from folding this getter's body into its caller, so
                    // each read stays a real call with its own stack frame. Every getter in this
                    // file carries the same attribute, and a new icon property should copy it to
                    // keep the getters uniform.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultFax_16x16.png")); }
                }
                /// <summary>
                /// This has the same spelling split as its 16-pixel twin: the requested file is
                /// DefaultFax_32x32.png. When tracing which asset this property shows, search by
                /// the file string rather than the property name.
                /// </summary>
                public static Image DafualtFax_32
                {
                    // Each get calls LoadImage again, and nothing in this getter stores the
                    // result. Code that draws this icon many times and needs one object should
                    // keep the returned Image in its own field rather than reading the property
                    // repeatedly.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultFax_32x32.png")); }
                }
                /// <summary>
                /// Reading DefaultPrinterNetwork_16 passes RootPath and
                /// "DefaultPrinterNetwork_16x16.png" to PubMethod.Combine, and the combined string
                /// is the only argument LoadImage receives. A change to RootPath therefore moves
                /// every icon in this file at once.
                /// </summary>
                public static Image DefaultPrinterNetwork_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultPrinterNetwork_16x16.png")); }
                }
                /// <summary>
                /// The _32 suffix maps to a file ending _32x32.png, here
                /// DefaultPrinterNetwork_32x32.png. Keeping this rule lets a caller switch between
                /// the two sizes by changing only the suffix of the property it reads.
                /// </summary>
                public static Image DefaultPrinterNetwork_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultPrinterNetwork_32x32.png")); }
                }
                /// <summary>
                /// DefaultPrinter and Printer are separate pairs bound to separate files,
                /// DefaultPrinter_16x16.png here and Printer_16x16.png further down. Replacing one
                /// asset leaves the other icon untouched.
                /// </summary>
                public static Image DefaultPrinter_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultPrinter_16x16.png")); }
                }
                public static Image DefaultPrinter_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DefaultPrinter_32x32.png")); }
                }
                /// <summary>
                /// FaxNetwork_16 and Fax_16 share a prefix but not a file. Every getter spells its
                /// full file name as a literal, and no lookup is built from shared parts, so each
                /// name must be written out in full.
                /// </summary>
                public static Image FaxNetwork_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "FaxNetwork_16x16.png")); }
                }
                public static Image FaxNetwork_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "FaxNetwork_32x32.png")); }
                }
                /// <summary>
                /// Fax_16 resolves to Combine(RootPath, "Fax_16x16.png"). Nothing ties it to
                /// DafualtFax_16 or FaxNetwork_16 except the similar names.
                /// </summary>
                public static Image Fax_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Fax_16x16.png")); }
                }
                public static Image Fax_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Fax_32x32.png")); }
                }
                /// <summary>
                /// Combine always receives RootPath first and the file name second in this file.
                /// Preview_16, for example, resolves to RootPath joined with "Preview_16x16.png".
                /// </summary>
                public static Image Preview_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Preview_16x16.png")); }
                }
                public static Image Preview_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Preview_32x32.png")); }
                }
                /// <summary>
                /// Nothing here checks image dimensions. The Image returned for PrintArea_16 has
                /// whatever size the file named PrintArea_16x16.png actually holds, so the _16
                /// suffix is a naming rule, not an enforced size.
                /// </summary>
                public static Image PrintArea_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintArea_16x16.png")); }
                }
                public static Image PrintArea_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintArea_32x32.png")); }
                }
                /// <summary>
                /// PrintDialog_16 follows the same one-line pattern. To add an icon, copy a getter,
                /// then change the property name and the literal, and keep the _16x16 or _32x32
                /// ending matched to the suffix.
                /// </summary>
                public static Image PrintDialog_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintDialog_16x16.png")); }
                }
                public static Image PrintDialog_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintDialog_32x32.png")); }
                }
                /// <summary>
                /// PrinterNetwork differs from DefaultPrinterNetwork only by the Default prefix,
                /// yet each pair requests its own files. Changing one pair's literal does not
                /// affect the other.
                /// </summary>
                public static Image PrinterNetwork_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrinterNetwork_16x16.png")); }
                }
                public static Image PrinterNetwork_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrinterNetwork_32x32.png")); }
                }
                /// <summary>
                /// Printer_16 requests "Printer_16x16.png". The literal is case-sensitive as
                /// written and goes to Combine unchanged, so its case must match the asset name
                /// wherever LoadImage looks it up.
                /// </summary>
                public static Image Printer_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Printer_16x16.png")); }
                }
                public static Image Printer_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Printer_32x32.png")); }
                }
                /// <summary>
                /// PrintViaPDF keeps upper-case PDF in both the property and the file name,
                /// PrintViaPDF_16x16.png. The string is passed exactly as written, so the capitals
                /// must match the stored asset.
                /// </summary>
                public static Image PrintViaPDF_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintViaPDF_16x16.png")); }
                }
                public static Image PrintViaPDF_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "PrintViaPDF_32x32.png")); }
                }
                /// <summary>
                /// Print_16 requests Print_16x16.png. PrintArea, PrintDialog and PrintViaPDF only
                /// share its prefix, because lookup uses the whole literal and never a prefix.
                /// </summary>
                public static Image Print_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Print_16x16.png")); }
                }
                /// <summary>
                /// This declaration of Print holds twelve icon pairs, twenty-four properties.
                /// Adding an icon means adding both a _16 and a _32 getter so that the pairing
                /// holds for callers that choose a size by suffix.
                /// </summary>
                public static Image Print_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Print_32x32.png")); }
                }
            }
            /// <summary>
            /// Unlike Print and Reports, Programming is not declared partial, so C# requires all of
            /// its members to be declared in this one class body. It holds sixteen icon pairs,
            /// thirty-two properties.
            /// </summary>
            public static class Programming
            {
                /// <summary>
                /// BugReport_16 resolves to Combine(RootPath, "BugReport_16x16.png"). The group
                /// name Programming is not part of the path, so icons in all three groups resolve
                /// against the same root. Two properties in different groups with the same literal
                /// would therefore request the same asset.
                /// </summary>
                public static Image BugReport_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "BugReport_16x16.png")); }
                }
                public static Image BugReport_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "BugReport_32x32.png")); }
                }
                /// <summary>
                /// Build_16 and Build_32 differ only in the size part of the literal,
                /// Build_16x16.png versus Build_32x32.png.
                /// </summary>
                public static Image Build_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Build_16x16.png")); }
                }
                public static Image Build_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Build_32x32.png")); }
                }
                /// <summary>
                /// The property name drops the hyphen that the file name keeps, C-Sharp_16x16.png.
                /// The asset name cannot be derived from the property name just by appending the
                /// size suffix.
                /// </summary>
                public static Image CSharp_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "C-Sharp_16x16.png")); }
                }
                /// <summary>
                /// The hyphen applies to the 32-pixel file as well, C-Sharp_32x32.png. Any rename
                /// must update both literals of the pair together.
                /// </summary>
                public static Image CSharp_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "C-Sharp_32x32.png")); }
                }
                /// <summary>
                /// ForceTesting_16 returns the LoadImage result directly, with no null check or
                /// fallback image. A caller that assigns it to a control receives exactly what the
                /// loader produced.
                /// </summary>
                public static Image ForceTesting_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ForceTesting_16x16.png")); }
                }
                public static Image ForceTesting_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ForceTesting_32x32.png")); }
                }
                /// <summary>
                /// IDE_16 keeps its all-capital name in the literal, IDE_16x16.png. Short
                /// upper-case names such as IDE and VB are passed through without any case change.
                /// </summary>
                public static Image IDE_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "IDE_16x16.png")); }
                }
                public static Image IDE_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "IDE_32x32.png")); }
                }
                /// <summary>
                /// OperatingSystem_16 requests OperatingSystem_16x16.png under RootPath, built the
                /// same way as every other getter in the group.
                /// </summary>
                public static Image OperatingSystem_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "OperatingSystem_16x16.png")); }
                }
                public static Image OperatingSystem_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "OperatingSystem_32x32.png")); }
                }
                /// <summary>
                /// ProgrammingLanguage shares its first word with the enclosing class name, but the
                /// class name adds nothing to the path. Only the literal
                /// ProgrammingLanguage_16x16.png is combined with RootPath.
                /// </summary>
                public static Image ProgrammingLanguage_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProgrammingLanguage_16x16.png")); }
                }
                public static Image ProgrammingLanguage_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProgrammingLanguage_32x32.png")); }
                }
                /// <summary>
                /// ProjectDirectory, ProjectFile and Project are three independent pairs. The order
                /// of the getters in this class has no effect on lookup, since each getter builds
                /// its own path when read.
                /// </summary>
                public static Image ProjectDirectory_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProjectDirectory_16x16.png")); }
                }
                public static Image ProjectDirectory_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProjectDirectory_32x32.png")); }
                }
                public static Image ProjectFile_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProjectFile_16x16.png")); }
                }
                public static Image ProjectFile_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ProjectFile_32x32.png")); }
                }
                /// <summary>
                /// Project_16 requests Project_16x16.png. The name is a prefix of ProjectDirectory
                /// and ProjectFile, but no prefix matching occurs, so the three assets stay
                /// distinct.
                /// </summary>
                public static Image Project_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Project_16x16.png")); }
                }
                public static Image Project_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Project_32x32.png")); }
                }
                /// <summary>
                /// Scripts_16 uses a plural name in both property and literal, Scripts_16x16.png.
                /// The two must stay identical apart from the size ending.
                /// </summary>
                public static Image Scripts_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Scripts_16x16.png")); }
                }
                public static Image Scripts_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Scripts_32x32.png")); }
                }
                /// <summary>
                /// ShowTestReport_16 loads ShowTestReport_16x16.png on every read. Displaying it in
                /// several places at once calls LoadImage once per read.
                /// </summary>
                public static Image ShowTestReport_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ShowTestReport_16x16.png")); }
                }
                public static Image ShowTestReport_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ShowTestReport_32x32.png")); }
                }
                /// <summary>
                /// Solution_16 and Solution_32 form one more pair following the suffix rule,
                /// resolving to Solution_16x16.png and Solution_32x32.png.
                /// </summary>
                public static Image Solution_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Solution_16x16.png")); }
                }
                public static Image Solution_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Solution_32x32.png")); }
                }
                /// <summary>
                /// Tag_16 requests Tag_16x16.png. As with every getter, the file name literal alone
                /// selects the asset.
                /// </summary>
                public static Image Tag_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Tag_16x16.png")); }
                }
                public static Image Tag_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Tag_32x32.png")); }
                }
                /// <summary>
                /// Technology_16 requests Technology_16x16.png, combined with the same RootPath as
                /// the other groups.
                /// </summary>
                public static Image Technology_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Technology_16x16.png")); }
                }
                public static Image Technology_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Technology_32x32.png")); }
                }
                /// <summary>
                /// VB_16 resolves to Combine(RootPath, "VB_16x16.png"). The two-letter name is used
                /// in the literal exactly as in the property.
                /// </summary>
                public static Image VB_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "VB_16x16.png")); }
                }
                /// <summary>
                /// VB_32 is the last getter in Programming and completes its sixteenth pair. Its
                /// literal, VB_32x32.png, follows the same size ending as the rest of the group.
                /// </summary>
                public static Image VB_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "VB_32x32.png")); }
                }
            }
            public static partial class Reports
            {
                /// <summary>
                /// Reports holds eight icon pairs, sixteen properties, for header, footer and
                /// paragraph actions. Like the other groups, its getters differ only in the file
                /// name literal, here AddFooter_16x16.png.
                /// </summary>
                public static Image AddFooter_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddFooter_16x16.png")); }
                }
                public static Image AddFooter_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddFooter_32x32.png")); }
                }
                /// <summary>
                /// AddGroupFooter and DeleteGroupFooter request separate files. Changing the Add
                /// asset leaves the Delete icon unchanged.
                /// </summary>
                public static Image AddGroupFooter_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddGroupFooter_16x16.png")); }
                }
                public static Image AddGroupFooter_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddGroupFooter_32x32.png")); }
                }
                /// <summary>
                /// AddGroupHeader_16 requests AddGroupHeader_16x16.png. The Group part separates it
                /// from AddHeader, whose files are AddHeader_16x16.png and AddHeader_32x32.png.
                /// </summary>
                public static Image AddGroupHeader_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddGroupHeader_16x16.png")); }
                }
                public static Image AddGroupHeader_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddGroupHeader_32x32.png")); }
                }
                /// <summary>
                /// AddHeader_16 resolves to RootPath combined with AddHeader_16x16.png. No size or
                /// group information is passed to LoadImage other than what this literal contains.
                /// </summary>
                public static Image AddHeader_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddHeader_16x16.png")); }
                }
                public static Image AddHeader_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "AddHeader_32x32.png")); }
                }
                /// <summary>
                /// ConvertToParagraphs_16 is bound to ConvertToParagraphs_16x16.png and follows the
                /// same pattern as the header and footer icons around it.
                /// </summary>
                public static Image ConvertToParagraphs_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ConvertToParagraphs_16x16.png")); }
                }
                public static Image ConvertToParagraphs_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "ConvertToParagraphs_32x32.png")); }
                }
                /// <summary>
                /// DeleteFooter_16 requests DeleteFooter_16x16.png. Each Delete icon in this group
                /// is its own asset, not a variant derived from the matching Add image.
                /// </summary>
                public static Image DeleteFooter_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteFooter_16x16.png")); }
                }
                public static Image DeleteFooter_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteFooter_32x32.png")); }
                }
                /// <summary>
                /// DeleteGroupFooter_16 and its 32-pixel twin below keep the pairing rule, with
                /// literals ending _16x16.png and _32x32.png.
                /// </summary>
                public static Image DeleteGroupFooter_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteGroupFooter_16x16.png")); }
                }
                public static Image DeleteGroupFooter_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteGroupFooter_32x32.png")); }
                }
                public static Image DeleteGroupHeader_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteGroupHeader_16x16.png")); }
                }
                /// <summary>
                /// DeleteGroupHeader_32 is the last getter in Reports, resolving to
                /// Combine(RootPath, "DeleteGroupHeader_32x32.png").
                /// </summary>
                public static Image DeleteGroupHeader_32
                {
                    // No getter in this file has a try or catch, and each returns the LoadImage
                    // result directly. Any null or exception from LoadImage or PubMethod.Combine
                    // reaches the caller unchanged.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DeleteGroupHeader_32x32.png")); }
                }
            }
        }
    }
}
#endregion
