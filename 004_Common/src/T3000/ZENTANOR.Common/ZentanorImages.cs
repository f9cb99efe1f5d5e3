/*
 * Serves icon images as static properties, each built by joining a fixed relative file path onto
 * one image folder and passing it to ResourceInfo.LoadImage. The folder comes from RootPath, which
 * derives it once from AppBaseInfo.AppDllRunPath and caches it, so every property read shares that
 * cached string. No image is kept in this class: each property read calls LoadImage again with the
 * same path. Properties are grouped under nested static classes, and most sized file names follow
 * Name_16x16.png or Name_32x32.png to match the property's _16 or _32 suffix.
 */
using System.Drawing;


namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// Static holder whose only state is the cached folder path; the nested classes add naming
    /// depth only, and every getter inside them resolves its file against ZentanorImages.RootPath.
    /// </summary>
    public static class ZentanorImages
    {
        /// <summary>
        /// Stays null until RootPath is first read; after that it holds the combined folder path
        /// for the rest of the process, since nothing else in this class writes it.
        /// </summary>
        private static string _rootPath;
        /// <summary>
        /// Base folder that every image path below is appended to, so moving the image folder means
        /// changing only this one join.
        /// </summary>
        public static string RootPath
        {
            get
            {
                // The null check makes the join run on the first read, and again only if the join
                // returned null; if AppBaseInfo.AppDllRunPath changes afterwards, the cached value
                // does not follow it.
                if (_rootPath == null)
                {
                    // The folder name is passed with a leading backslash, the same form every
                    // image path below uses, so how the two parts are joined is decided by
                    // PubMethod.Combine in both places.
                    _rootPath = PubMethod.Combine(AppBaseInfo.AppDllRunPath, "\\ZentanorImages");
                }

                // Later reads return the cached string without consulting AppBaseInfo again.
                return _rootPath;
            }
        }

        /// <summary>
        /// Groups images whose files sit in a DevAV subfolder of RootPath; Rft_16 is the one
        /// property in here that does not use that subfolder.
        /// </summary>
        public static class DevAV
        {
            /// <summary>
            /// Every property here is a computed getter with no backing field, so reading one twice
            /// calls LoadImage twice; whether the returned Image is shared or fresh, and who
            /// disposes it, is decided by ResourceInfo.LoadImage.
            /// </summary>
            public static class Actions
            {
                /// <summary>
                /// The document-type icons from here through Pdf carry no size suffix in either
                /// property or file name, unlike the _16 and _32 properties further down.
                /// </summary>
                public static Image Word
                {
                    // Resolves to RootPath joined with \DevAV\word.png; the file name is all
                    // lowercase while most siblings start with a capital, which only matters on a
                    // case-sensitive file system. What happens when the file is absent is up to
                    // LoadImage.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\word.png")); }
                }

                public static Image Excel
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Excel.png")); }
                }

                public static Image TxtNote
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\TxtNote.png")); }
                }

                /// <summary>
                /// Property name and file name differ here: the getter loads picture.png, so a
                /// search for PictureImage.png finds nothing.
                /// </summary>
                public static Image PictureImage
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\picture.png")); }
                }

                public static Image Exe
                {
                    // Each of these getters builds its full path on every read; only the RootPath
                    // part is cached.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Exe.png")); }
                }
                public static Image Zip
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Zip.png")); }
                }

                /// <summary>
                /// NormalRvt.png and CentralRvt.png are separate files read independently, so
                /// either can be replaced without touching the other.
                /// </summary>
                public static Image NormalRvt
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NormalRvt.png")); }
                }
                public static Image CentralRvt
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\CentralRvt.png")); }
                }
                public static Image Dwg
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Dwg.png")); }
                }

                /// <summary>
                /// Unlike every other getter in this class, this one loads a .jpg file, so swapping
                /// the asset for a PNG requires changing the extension here too.
                /// </summary>
                public static Image Pdf
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Pdf.jpg")); }
                }

                /// <summary>
                /// About
                /// </summary>
                public static Image About_16
                {
                    // The About pair shows the size rule: About_16 reads About_16x16.png and
                    // About_32 reads About_32x32.png, both in DevAV.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\About_16x16.png")); }
                }

                /// <summary>
                /// This path omits the DevAV segment, so the file is looked up directly in
                /// RootPath, and its file name role_16x16.png does not follow the property name;
                /// moving the DevAV folder does not affect it, and renaming it must change this
                /// string.
                /// </summary>
                public static Image Rft_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\role_16x16.png")); }
                }

                /// <summary>
                /// About
                /// </summary>
                public static Image About_32
                {
                    // Apart from Rft_16, every suffixed property in this class loads Name_NxN.png,
                    // where Name is the property name before the underscore and N is 16 or 32.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\About_32x32.png")); }
                }

                /// <summary>
                /// AddColumn
                /// </summary>
                public static Image AddColumn_16
                {
                    // Only a 16-pixel file is referenced for AddColumn; there is no AddColumn_32
                    // property, so code that picks a size by suffix has nothing to fall back to at
                    // 32.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\AddColumn_16x16.png")); }
                }

                /// <summary>
                /// Buy
                /// </summary>
                public static Image Buy_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Buy_16x16.png")); }
                }

                /// <summary>
                /// Buy
                /// </summary>
                public static Image Buy_32
                {
                    // Each 16/32 pair issues two independent loads with nothing linking them, so a
                    // missing 32x32 file does not affect the _16 property of the same name.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Buy_32x32.png")); }
                }

                /// <summary>
                /// ChangeView
                /// </summary>
                public static Image ChangeView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\ChangeView_16x16.png")); }
                }

                /// <summary>
                /// ChangeView
                /// </summary>
                public static Image ChangeView_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\ChangeView_32x32.png")); }
                }

                /// <summary>
                /// Close
                /// </summary>
                public static Image Close_16
                {
                    // Close_16 and Close_32 differ only in the size part of the path; the same
                    // holds for every pair that follows.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Close_16x16.png")); }
                }

                /// <summary>
                /// Close
                /// </summary>
                public static Image Close_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Close_32x32.png")); }
                }

                /// <summary>
                /// CostAnalysis
                /// </summary>
                public static Image CostAnalysis_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\CostAnalysis_16x16.png")); }
                }

                /// <summary>
                /// CostAnalysis
                /// </summary>
                public static Image CostAnalysis_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\CostAnalysis_32x32.png")); }
                }

                /// <summary>
                /// Delete
                /// </summary>
                public static Image Delete_16
                {
                    // Example of the rule: Delete_16 resolves to RootPath joined with
                    // \DevAV\Delete_16x16.png.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Delete_16x16.png")); }
                }

                /// <summary>
                /// Delete
                /// </summary>
                public static Image Delete_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Delete_32x32.png")); }
                }

                /// <summary>
                /// Docking
                /// </summary>
                public static Image Docking_16
                {
                    // Docking has only this 16-pixel property; there is no Docking_32.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Docking_16x16.png")); }
                }

                /// <summary>
                /// Driving
                /// </summary>
                public static Image Driving_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Driving_16x16.png")); }
                }

                /// <summary>
                /// Driving
                /// </summary>
                public static Image Driving_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Driving_32x32.png")); }
                }

                /// <summary>
                /// Edit
                /// </summary>
                public static Image Edit_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Edit_16x16.png")); }
                }

                /// <summary>
                /// Edit
                /// </summary>
                public static Image Edit_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Edit_32x32.png")); }
                }

                /// <summary>
                /// ExpandCollapse
                /// </summary>
                public static Image ExpandCollapse_16
                {
                    // ExpandCollapse comes in both sizes like its neighbours; a single file per
                    // size is loaded, with no separate image for each state.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\ExpandCollapse_16x16.png")); }
                }

                /// <summary>
                /// ExpandCollapse
                /// </summary>
                public static Image ExpandCollapse_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\ExpandCollapse_32x32.png")); }
                }

                /// <summary>
                /// Export
                /// </summary>
                public static Image Export_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Export_16x16.png")); }
                }

                /// <summary>
                /// Export
                /// </summary>
                public static Image Export_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Export_32x32.png")); }
                }

                /// <summary>
                /// Filter
                /// </summary>
                public static Image Filter_16
                {
                    // Filter_16 and Filter_32 read Filter_16x16.png and Filter_32x32.png from
                    // DevAV.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Filter_16x16.png")); }
                }

                /// <summary>
                /// Filter
                /// </summary>
                public static Image Filter_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Filter_32x32.png")); }
                }

                /// <summary>
                /// FitToPage
                /// </summary>
                public static Image FitToPage_16
                {
                    // FitToPage has only this 16-pixel property; no FitToPage_32 is defined.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\FitToPage_16x16.png")); }
                }

                /// <summary>
                /// GettingStarted
                /// </summary>
                public static Image GettingStarted_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\GettingStarted_16x16.png")); }
                }

                /// <summary>
                /// GettingStarted
                /// </summary>
                public static Image GettingStarted_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\GettingStarted_32x32.png")); }
                }

                /// <summary>
                /// HideProduct
                /// </summary>
                public static Image HideProduct_16
                {
                    // HideProduct follows the same pair rule, loading HideProduct_16x16.png here
                    // and HideProduct_32x32.png below.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\HideProduct_16x16.png")); }
                }

                /// <summary>
                /// HideProduct
                /// </summary>
                public static Image HideProduct_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\HideProduct_32x32.png")); }
                }

                /// <summary>
                /// MailMerge
                /// </summary>
                public static Image MailMerge_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\MailMerge_16x16.png")); }
                }

                /// <summary>
                /// MailMerge
                /// </summary>
                public static Image MailMerge_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\MailMerge_32x32.png")); }
                }

                /// <summary>
                /// Mapit
                /// </summary>
                public static Image Mapit_16
                {
                    // The file name keeps the property's own casing, Mapit_16x16.png, so the path
                    // string and the property name must be renamed together.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Mapit_16x16.png")); }
                }

                /// <summary>
                /// Mapit
                /// </summary>
                public static Image Mapit_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Mapit_32x32.png")); }
                }

                /// <summary>
                /// Navigate
                /// </summary>
                public static Image Navigate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Navigate_16x16.png")); }
                }

                /// <summary>
                /// Navigate
                /// </summary>
                public static Image Navigate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\Navigate_32x32.png")); }
                }

                /// <summary>
                /// NewCustomers
                /// </summary>
                public static Image NewCustomers_16
                {
                    // The New properties from here through NewSales_32 all come as 16 and 32
                    // pairs, each loaded from DevAV under the Name_NxN.png rule.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewCustomers_16x16.png")); }
                }

                /// <summary>
                /// NewCustomers
                /// </summary>
                public static Image NewCustomers_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewCustomers_32x32.png")); }
                }

                /// <summary>
                /// NewDoc
                /// </summary>
                public static Image NewDoc_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewDoc_16x16.png")); }
                }

                /// <summary>
                /// NewDoc
                /// </summary>
                public static Image NewDoc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewDoc_32x32.png")); }
                }

                /// <summary>
                /// NewEmployee
                /// </summary>
                public static Image NewEmployee_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewEmployee_16x16.png")); }
                }

                /// <summary>
                /// NewEmployee
                /// </summary>
                public static Image NewEmployee_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewEmployee_32x32.png")); }
                }

                /// <summary>
                /// NewGroup
                /// </summary>
                public static Image NewGroup_16
                {
                    // Resolves to RootPath joined with \DevAV\NewGroup_16x16.png; its 32 partner
                    // differs only in the size part.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewGroup_16x16.png")); }
                }

                /// <summary>
                /// NewGroup
                /// </summary>
                public static Image NewGroup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewGroup_32x32.png")); }
                }

                /// <summary>
                /// NewItem
                /// </summary>
                public static Image NewItem_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewItem_16x16.png")); }
                }

                /// <summary>
                /// NewItem
                /// </summary>
                public static Image NewItem_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewItem_32x32.png")); }
                }

                /// <summary>
                /// NewOpportunities
                /// </summary>
                public static Image NewOpportunities_16
                {
                    // NewOpportunities_16 and NewOpportunities_32 read two separate files; each
                    // property returns whatever LoadImage gives for its own path.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewOpportunities_16x16.png")); }
                }

                /// <summary>
                /// NewOpportunities
                /// </summary>
                public static Image NewOpportunities_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewOpportunities_32x32.png")); }
                }

                /// <summary>
                /// NewProducts
                /// </summary>
                public static Image NewProducts_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewProducts_16x16.png")); }
                }

                /// <summary>
                /// NewProducts
                /// </summary>
                public static Image NewProducts_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewProducts_32x32.png")); }
                }

                /// <summary>
                /// NewSales
                /// </summary>
                public static Image NewSales_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewSales_16x16.png")); }
                }

                /// <summary>
                /// NewSales
                /// </summary>
                public static Image NewSales_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\NewSales_32x32.png")); }
                }

                /// <summary>
                /// OpenDoc
                /// </summary>
                public static Image OpenDoc_16
                {
                    // OpenDoc follows the pair rule, loading OpenDoc_16x16.png here and
                    // OpenDoc_32x32.png below.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\OpenDoc_16x16.png")); }
                }

                /// <summary>
                /// OpenDoc
                /// </summary>
                public static Image OpenDoc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\OpenDoc_32x32.png")); }
                }

                /// <summary>
                /// PageNext
                /// </summary>
                public static Image PageNext_16
                {
                    // PageNext and PagePrev exist only at 16 pixels; neither has a _32 property.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PageNext_16x16.png")); }
                }

                /// <summary>
                /// PagePrev
                /// </summary>
                public static Image PagePrev_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PagePrev_16x16.png")); }
                }

                /// <summary>
                /// PrintDueDate
                /// </summary>
                public static Image PrintDueDate_16
                {
                    // PrintDueDate is one of the print icons that comes in both sizes; the two
                    // evaluation print icons after it exist only at 32 pixels.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PrintDueDate_16x16.png")); }
                }

                /// <summary>
                /// PrintDueDate
                /// </summary>
                public static Image PrintDueDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PrintDueDate_32x32.png")); }
                }

                /// <summary>
                /// PrintExcludeEvaluations
                /// </summary>
                public static Image PrintExcludeEvaluations_32
                {
                    // Only a 32-pixel file is referenced for PrintExcludeEvaluations; there is no
                    // _16 property for it.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PrintExcludeEvaluations_32x32.png")); }
                }

                /// <summary>
                /// PrintIncludeEvaluations
                /// </summary>
                public static Image PrintIncludeEvaluations_32
                {
                    // Like PrintExcludeEvaluations_32, this icon has no 16-pixel counterpart; the
                    // two are separate files loaded on each read.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PrintIncludeEvaluations_32x32.png")); }
                }

                /// <summary>
                /// PrintPreview
                /// </summary>
                public static Image PrintPreview_16
                {
                    // PrintPreview has only this 16-pixel property, and it is the last image in
                    // Actions; a new icon added here needs a file under DevAV named by the same
                    // Name_NxN.png rule.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "\\DevAV\\PrintPreview_16x16.png")); }
                }
            }


        }
 
    }
}
