/*
 * Exposes a catalogue of icon images as static read-only properties, grouped in nested static
 * classes whose nesting mirrors a folder tree: DevAV.Layout maps to DevAV\Layout\ and
 * Images.Actions maps to Images\Actions\. Every getter combines RootPath with a fixed relative
 * path through PubMethod.Combine and returns whatever ResourceInfo.LoadImage gives for that path.
 * No field keeps a loaded image, so every property read makes a new load call, and RootPath is
 * read at that moment, so a change to it affects later reads only. No call order is needed between
 * members, because each getter stands alone.
 */
using System.Drawing;
namespace ZENTANOR.Common.Shared {
    public static partial class ZentanorImages {

        public static partial class DevAV {

            public static partial class Layout {
                /// <summary>
                /// The _16 and _32 suffixes follow the file names: DataPanel_16 loads
                /// DataPanel_16x16.png and DataPanel_32 loads DataPanel_32x32.png. Every Layout
                /// member keeps this pattern, so a caller can pick the matching size by choosing
                /// the suffix, as long as both sizes exist.
                /// </summary>
                public static Image DataPanel_16 {
                    // The relative path is a verbatim string, so each backslash is a literal
                    // separator rather than an escape; without the @ prefix, sequences such as \D
                    // and \L would be unrecognized escapes and the file would not compile.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\DataPanel_16x16.png")); }
                }
                /// <summary>
                /// Image implements IDisposable, and this getter keeps no reference to what
                /// LoadImage returns. Whoever reads the property therefore manages the result's
                /// lifetime, and whether disposing it affects other readers depends on what
                /// LoadImage hands back.
                /// </summary>
                public static Image DataPanel_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\DataPanel_32x32.png")); }
                }
                public static Image FolderPanel_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\FolderPanel_16x16.png")); }
                }
                public static Image FolderPanel_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\FolderPanel_32x32.png")); }
                }
                /// <summary>
                /// The folder part DevAV\Layout\ is written out again in every getter instead of
                /// being shared, so moving that folder means editing each path string in this
                /// class. The compiler cannot catch a mismatch, because every path is an ordinary
                /// string.
                /// </summary>
                public static Image List_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\List_16x16.png")); }
                }
                public static Image List_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\List_32x32.png")); }
                }
                /// <summary>
                /// Pages is the one Layout icon with no 32-pixel variant. Code that builds a
                /// 32-pixel toolbar from Layout members has no Pages_32 to use.
                /// </summary>
                public static Image Pages_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\Pages_16x16.png")); }
                }
                public static Image PanelBottom_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelBottom_16x16.png")); }
                }
                public static Image PanelBottom_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelBottom_32x32.png")); }
                }
                /// <summary>
                /// PanelOff, PanelBottom and PanelRight are separate files, each in both sizes.
                /// Picking one of them from a panel state is left to the caller, since nothing here
                /// maps a state to an icon.
                /// </summary>
                public static Image PanelOff_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelOff_16x16.png")); }
                }
                public static Image PanelOff_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelOff_32x32.png")); }
                }
                public static Image PanelRight_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelRight_16x16.png")); }
                }
                public static Image PanelRight_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Layout\PanelRight_32x32.png")); }
                }
            }

            /// <summary>
            /// Opportunities has no partial modifier, unlike Layout. All of its members must live
            /// in this declaration, and any other declaration of DevAV.Opportunities marked partial
            /// would fail to compile.
            /// </summary>
            public static class Opportunities {
                /// <summary>
                /// Hight_16 keeps the spelling of its file, Hight_16x16.png. Property name and file
                /// name match letter for letter, so a rename on either side has to be repeated on
                /// the other by hand.
                /// </summary>
                public static Image Hight_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Hight_16x16.png")); }
                }
                public static Image Hight_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Hight_32x32.png")); }
                }
                public static Image Low_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Low_16x16.png")); }
                }
                public static Image Low_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Low_32x32.png")); }
                }
                /// <summary>
                /// Medium, like Hight, Low and Unlike, comes in a 16 and a 32 variant. That makes
                /// this the only DevAV class other than View in which every icon has both sizes.
                /// </summary>
                public static Image Medium_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Medium_16x16.png")); }
                }
                public static Image Medium_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Medium_32x32.png")); }
                }
                /// <summary>
                /// Unlike_16 follows the same path pattern as its neighbours; only the file stem
                /// differs, and it is used as it stands.
                /// </summary>
                public static Image Unlike_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Unlike_16x16.png")); }
                }
                public static Image Unlike_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Opportunities\Unlike_32x32.png")); }
                }
            }

            /// <summary>
            /// Other mixes sizes with no pairs: A_32 and B_32 exist only at 32 pixels and Brand_16
            /// only at 16, so no member here has a counterpart in the other size.
            /// </summary>
            public static class Other {
                public static Image A_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Other\A_32x32.png")); }
                }
                /// <summary>
                /// Brand_16 sits between A_32 and B_32 in declaration order. Order has no effect,
                /// because each property is independent and none reads another.
                /// </summary>
                public static Image Brand_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Other\Brand_16x16.png")); }
                }
                public static Image B_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Other\B_32x32.png")); }
                }
            }

            /// <summary>
            /// Every People member except Walking_32 is 16 pixels only. Walking is the one icon in
            /// this class that can be drawn at both sizes.
            /// </summary>
            public static class People {
                public static Image CustomerEmployees_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\CustomerEmployees_16x16.png")); }
                }
                public static Image CustomerLocation_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\CustomerLocation_16x16.png")); }
                }
                public static Image CustomerSales_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\CustomerSales_16x16.png")); }
                }
                /// <summary>
                /// Doctor_16 and the Employee icons below it are plain 16-pixel loads from
                /// DevAV\People. Nothing connects them to any record type, so choosing one for a
                /// given person is up to the caller.
                /// </summary>
                public static Image Doctor_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Doctor_16x16.png")); }
                }
                public static Image EmployeeAward_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\EmployeeAward_16x16.png")); }
                }
                public static Image EmployeeExcellence_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\EmployeeExcellence_16x16.png")); }
                }
                public static Image EmployeeNotice_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\EmployeeNotice_16x16.png")); }
                }
                public static Image EmployeeThank_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\EmployeeThank_16x16.png")); }
                }
                public static Image EmployeeWelcome_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\EmployeeWelcome_16x16.png")); }
                }
                /// <summary>
                /// Miss, Mrs, Mr and Ms are four separate files in DevAV\People. A caller choosing
                /// among them by a title value must do that mapping itself.
                /// </summary>
                public static Image Miss_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Miss_16x16.png")); }
                }
                public static Image Mrs_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Mrs_16x16.png")); }
                }
                public static Image Mr_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Mr_16x16.png")); }
                }
                public static Image Ms_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Ms_16x16.png")); }
                }
                /// <summary>
                /// C# forbids a member named after its enclosing type, so a property plainly named
                /// People could not exist inside class People. The _16 suffix keeps People_16
                /// legal.
                /// </summary>
                public static Image People_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\People_16x16.png")); }
                }
                public static Image Walking_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Walking_16x16.png")); }
                }
                /// <summary>
                /// Walking_32 is the only 32-pixel entry in People. It loads Walking_32x32.png from
                /// the same folder as Walking_16.
                /// </summary>
                public static Image Walking_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\People\Walking_32x32.png")); }
                }
            }

            /// <summary>
            /// Print and Sales both declare SalesInvoice_16, SalesReport_16 and SalesSummary_16.
            /// Each reads from its own folder, DevAV\Print or DevAV\Sales, so two properties with
            /// the same name can load different files and must be qualified by class.
            /// </summary>
            public static class Print {
                public static Image ContactDirectory_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\ContactDirectory_16x16.png")); }
                }
                public static Image ContactDirectory_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\ContactDirectory_32x32.png")); }
                }
                public static Image EmployeeDirectory_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\EmployeeDirectory_16x16.png")); }
                }
                public static Image EmployeeDirectory_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\EmployeeDirectory_32x32.png")); }
                }
                /// <summary>
                /// OrderDetail_32 has no 16-pixel partner, and ProductOrderDetail_16 below has no
                /// 32-pixel one. They are different file stems, not two sizes of one icon.
                /// </summary>
                public static Image OrderDetail_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\OrderDetail_32x32.png")); }
                }
                public static Image ProductOrderDetail_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\ProductOrderDetail_16x16.png")); }
                }
                /// <summary>
                /// ProfileReport_16 and Profile_16 are distinct files. Only Profile also has a
                /// 32-pixel variant, Profile_32.
                /// </summary>
                public static Image ProfileReport_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\ProfileReport_16x16.png")); }
                }
                public static Image Profile_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\Profile_16x16.png")); }
                }
                public static Image Profile_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\Profile_32x32.png")); }
                }
                public static Image Report_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\Report_32x32.png")); }
                }
                /// <summary>
                /// SaleDetalis keeps its file's spelling in both sizes, so the property name and
                /// the path stay in step.
                /// </summary>
                public static Image SaleDetalis_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SaleDetalis_16x16.png")); }
                }
                public static Image SaleDetalis_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SaleDetalis_32x32.png")); }
                }
                public static Image SalesByStore_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesByStore_16x16.png")); }
                }
                public static Image SalesInvoice_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesInvoice_16x16.png")); }
                }
                public static Image SalesReport_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesReport_16x16.png")); }
                }
                /// <summary>
                /// SalesSummary2 and SalesSummary are separate files, each with both sizes. The
                /// trailing 2 is part of the file stem, placed before the size suffix in both the
                /// property and the path.
                /// </summary>
                public static Image SalesSummary2_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesSummary2_16x16.png")); }
                }
                public static Image SalesSummary2_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesSummary2_32x32.png")); }
                }
                public static Image SalesSummary_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesSummary_16x16.png")); }
                }
                public static Image SalesSummary_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SalesSummary_32x32.png")); }
                }
                /// <summary>
                /// SpecificationSummary, Summary and TaskList each come in both sizes, loaded from
                /// DevAV\Print like the rest of this class.
                /// </summary>
                public static Image SpecificationSummary_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SpecificationSummary_16x16.png")); }
                }
                public static Image SpecificationSummary_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\SpecificationSummary_32x32.png")); }
                }
                public static Image Summary_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\Summary_16x16.png")); }
                }
                public static Image Summary_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\Summary_32x32.png")); }
                }
                public static Image TaskList_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\TaskList_16x16.png")); }
                }
                public static Image TaskList_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Print\TaskList_32x32.png")); }
                }
            }

            /// <summary>
            /// Priorities has four members, all 16 pixels only. Code that needs a 32-pixel priority
            /// icon has none to use in this class.
            /// </summary>
            public static class Priorities {
                public static Image HighPriority_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Priorities\HighPriority_16x16.png")); }
                }
                public static Image LowPriority_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Priorities\LowPriority_16x16.png")); }
                }
                public static Image MediumPriority_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Priorities\MediumPriority_16x16.png")); }
                }
                /// <summary>
                /// NormalPriority_16 is a fourth file alongside High, Medium and Low. It is not an
                /// alias of any of them, because each property loads its own path.
                /// </summary>
                public static Image NormalPriority_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Priorities\NormalPriority_16x16.png")); }
                }
            }

            /// <summary>
            /// Sales holds the DevAV\Sales variants. Its SalesInvoice_16, SalesReport_16 and
            /// SalesSummary_16 share names with members of Print, but their paths name a different
            /// folder.
            /// </summary>
            public static class Sales {
                public static Image SalesAnalysis_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesAnalysis_16x16.png")); }
                }
                public static Image SalesAnalysis_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesAnalysis_32x32.png")); }
                }
                public static Image SalesInvoice_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesInvoice_16x16.png")); }
                }
                /// <summary>
                /// The three SalesPeriod icons, Lifetime, Month and Year, are each declared in both
                /// sizes. Code that swaps sizes by suffix works for all six of these members.
                /// </summary>
                public static Image SalesPeriodLifetime_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodLifetime_16x16.png")); }
                }
                public static Image SalesPeriodLifetime_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodLifetime_32x32.png")); }
                }
                public static Image SalesPeriodMonth_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodMonth_16x16.png")); }
                }
                public static Image SalesPeriodMonth_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodMonth_32x32.png")); }
                }
                public static Image SalesPeriodYear_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodYear_16x16.png")); }
                }
                public static Image SalesPeriodYear_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesPeriodYear_32x32.png")); }
                }
                public static Image SalesReport_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesReport_16x16.png")); }
                }
                public static Image SalesSummary_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesSummary_16x16.png")); }
                }
                /// <summary>
                /// SalesThankyou_16 is the last Sales member and has no 32-pixel counterpart, like
                /// SalesInvoice, SalesReport and SalesSummary above it.
                /// </summary>
                public static Image SalesThankyou_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Sales\SalesThankyou_16x16.png")); }
                }
            }

            /// <summary>
            /// Every View member comes in a 16 and 32 pair: seven icons, fourteen properties. Here
            /// a size switch by suffix always finds a match.
            /// </summary>
            public static class View {
                public static Image Card_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Card_16x16.png")); }
                }
                public static Image Card_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Card_32x32.png")); }
                }
                public static Image Customers_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Customers_16x16.png")); }
                }
                public static Image Customers_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Customers_32x32.png")); }
                }
                public static Image Employees_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Employees_16x16.png")); }
                }
                public static Image Employees_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Employees_32x32.png")); }
                }
                public static Image Meeting_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Meeting_16x16.png")); }
                }
                public static Image Meeting_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Meeting_32x32.png")); }
                }
                /// <summary>
                /// View.Opportunities_16 loads DevAV\View\Opportunities_16x16.png. It is not
                /// related to the DevAV.Opportunities class, which reads from its own folder.
                /// </summary>
                public static Image Opportunities_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Opportunities_16x16.png")); }
                }
                public static Image Opportunities_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Opportunities_32x32.png")); }
                }
                public static Image Products_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Products_16x16.png")); }
                }
                public static Image Products_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Products_32x32.png")); }
                }
                public static Image Sales_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Sales_16x16.png")); }
                }
                public static Image Sales_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\View\Sales_32x32.png")); }
                }
            }

            /// <summary>
            /// This Images class is nested in DevAV and maps to DevAV\Images. Inside DevAV the
            /// simple name Images resolves to this class, so code there that wants the outer
            /// ZentanorImages.Images has to qualify it.
            /// </summary>
            public static class Images {
                public static Image FamilyUpdate_32 {
                    // The file name FamilyUpdate.png has no size part, unlike the _32x32 pattern
                    // the property name suggests. The getter neither checks nor changes the size,
                    // so the result has whatever dimensions the file has.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"DevAV\Images\FamilyUpdate.png")); }
                }
            }
        }

        public static partial class Images {
            public static partial class Actions {
                /// <summary>
                /// Actions is partial, like Layout, so more icons under Images\Actions can be added
                /// in another declaration of ZentanorImages.Images.Actions. Each member here pairs
                /// a suffix with a file in the _16x16 or _32x32 pattern, with the exceptions noted
                /// below.
                /// </summary>
                public static Image AddFile_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\AddFile_16x16.png")); }
                }
                public static Image AddFile_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\AddFile_32x32.png")); }
                }
                public static Image AddItem_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\AddItem_16x16.png")); }
                }
                public static Image AddItem_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\AddItem_32x32.png")); }
                }
                /// <summary>
                /// Add, AddItem and AddFile are three separate files, each in both sizes. They are
                /// not variants of one image.
                /// </summary>
                public static Image Add_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Add_16x16.png")); }
                }
                public static Image Add_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Add_32x32.png")); }
                }
                public static Image Apply_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Apply_16x16.png")); }
                }
                public static Image Apply_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Apply_32x32.png")); }
                }
                public static Image Cancel_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Cancel_16x16.png")); }
                }
                public static Image Cancel_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Cancel_32x32.png")); }
                }
                public static Image ClearFormatting_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ClearFormatting_16x16.png")); }
                }
                public static Image ClearFormatting_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ClearFormatting_32x32.png")); }
                }
                public static Image ClearTableStyle_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ClearTableStyle_16x16.png")); }
                }
                public static Image ClearTableStyle_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ClearTableStyle_32x32.png")); }
                }
                /// <summary>
                /// Clear, ClearFormatting and ClearTableStyle load different files from
                /// Images\Actions; the shared prefix does not mean they share content.
                /// </summary>
                public static Image Clear_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Clear_16x16.png")); }
                }
                public static Image Clear_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Clear_32x32.png")); }
                }
                public static Image Clip_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Clip_16x16.png")); }
                }
                public static Image Clip_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Clip_32x32.png")); }
                }
                public static Image Close_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Close_16x16.png")); }
                }
                public static Image Close_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Close_32x32.png")); }
                }
                public static Image ConvertToRange_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ConvertToRange_16x16.png")); }
                }
                public static Image ConvertToRange_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ConvertToRange_32x32.png")); }
                }
                public static Image Convert_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Convert_16x16.png")); }
                }
                public static Image Convert_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Convert_32x32.png")); }
                }
                /// <summary>
                /// DeleteList2 and DeleteList are separate files. The 2 belongs to the file stem
                /// and comes before the size part, as in DeleteList2_16x16.png.
                /// </summary>
                public static Image DeleteList2_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\DeleteList2_16x16.png")); }
                }
                public static Image DeleteList2_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\DeleteList2_32x32.png")); }
                }
                public static Image DeleteList_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\DeleteList_16x16.png")); }
                }
                public static Image DeleteList_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\DeleteList_32x32.png")); }
                }
                public static Image Download_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Download_16x16.png")); }
                }
                public static Image Download_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Download_32x32.png")); }
                }
                /// <summary>
                /// share_16 and share_32 start with a lowercase letter and load share16.png and
                /// share32.png, without the x-dimension form the other Actions files use. Renaming
                /// the property or the file on the pattern's assumption would break the pairing.
                /// </summary>
                public static Image share_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\share16.png")); }
                }
                public static Image share_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\share32.png")); }
                }
                public static Image Down_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Down_16x16.png")); }
                }
                public static Image Down_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Down_32x32.png")); }
                }
                public static Image EditName_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\EditName_16x16.png")); }
                }
                public static Image EditName_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\EditName_32x32.png")); }
                }
                /// <summary>
                /// ApplyName_16 and ConsorName_16 exist only at 16 pixels, while EditName above has
                /// both sizes.
                /// </summary>
                public static Image ApplyName_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ApplyName_16x16.png")); }
                }
                public static Image ConsorName_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\ConsorName_16x16.png")); }
                }
                public static Image Fill_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Fill_16x16.png")); }
                }
                public static Image Fill_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\Fill_32x32.png")); }
                }
                /// <summary>
                /// FormatAsTable_16 is the last Actions member and has no 32-pixel partner. It
                /// loads from Images\Actions like every other member of this class.
                /// </summary>
                public static Image FormatAsTable_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Images\Actions\FormatAsTable_16x16.png")); }
                }
            }
        }
    }
}
