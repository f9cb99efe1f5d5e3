/*
 * Loads named icon images from PNG files in a folder beside the running assemblies. RootPath
 * builds the base folder once and caches it. Every property in the nested groups joins that base
 * with a fixed relative path, such as DevAV\Actions\Save_16x16.png, and passes the result to
 * ResourceInfo.LoadImage. The nested classes match the subfolders on disk: Actions, Arrows,
 * Contacts and Layout each read from the DevAV subfolder of the same name. The cached root string
 * is the only shared state, so every read of an image property runs the join and the load again.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        /// <summary>
        /// Holds the base folder once RootPath has built it; null means it has not been computed
        /// yet. Only the RootPath getter writes this private static field, so once set it keeps
        /// that value for the life of the type.
        /// </summary>
        static string m_RootPath;

        /// <summary>
        /// Gives the base folder for every image getter below: ZentanorImages\DevImages joined onto
        /// AppBaseInfo.AppDllRunPath. Every nested property reads it, so changing this folder name
        /// moves every icon lookup at once.
        /// </summary>
        public static string RootPath
        {
            get
            {
                // Because of the null check, the join runs only on the first read and later reads
                // return the stored string. If AppBaseInfo.AppDllRunPath changes after that first
                // read, RootPath keeps the earlier value. If the join returns null, the field
                // stays null and the join runs again on the next read.
                if (m_RootPath == null)
                {
                    // The doubled backslashes in the C# literal stand for single ones, so the
                    // relative part passed in is ZentanorImages\DevImages. The relative paths in
                    // all the image getters below use the same escaping.
                    m_RootPath = PubMethod.Combine(AppBaseInfo.AppDllRunPath, "ZentanorImages\\DevImages");
                }
                // Every image getter reads this value, so the first icon requested from any group
                // is what triggers the one-time join above.
                return m_RootPath;
            }
        }

        public static partial class DevAV
        {
            /// <summary>
            /// Action icons are read from DevAV\Actions under RootPath. The full path is built when
            /// the property is read, not when the class loads, so reading or holding this class
            /// does no file work by itself.
            /// </summary>
            public static class Actions
            {
                /// <summary>
                /// Word through Pdf have no size suffix and map to files with no suffix. For
                /// example, Word reads DevAV\Actions\Word.png. Nothing here checks or scales the
                /// image, so its size is whatever the file holds.
                /// </summary>
                public static Image Word
                {
                    // The getter stores nothing and returns whatever LoadImage produces for the
                    // path. Whether the caller must dispose the Image, and what happens if the
                    // file is missing, is decided by LoadImage.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Word.png")); }
                }
                public static Image Excel
                {
                    // Reading Excel twice calls LoadImage twice with the same path. Callers that
                    // show the same icon many times can keep the returned value instead of reading
                    // the property again.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Excel.png")); }
                }
                public static Image TxtNote
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\TxtNote.png")); }
                }
                public static Image PictureImage
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PictureImage.png")); }
                }
                public static Image Exe
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Exe.png")); }
                }
                public static Image Zip
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Zip.png")); }
                }
                /// <summary>
                /// NormalRvt and CentralRvt load two separate files from the same folder. The
                /// property name and file name are linked only by the literal in each getter, with
                /// no lookup table between them.
                /// </summary>
                public static Image NormalRvt
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NormalRvt.png")); }
                }
                public static Image CentralRvt
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\CentralRvt.png")); }
                }
                public static Image Dwg
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Dwg.png")); }
                }
                public static Image Pdf
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Pdf.png")); }
                }
                /// <summary>
                /// From About_16 to the end of the class, every property name ends in _16 or _32
                /// and reads the file with the matching _16x16 or _32x32 suffix. For example,
                /// Buy_32 resolves to DevAV\Actions\Buy_32x32.png. Most icons come in both sizes,
                /// but some appear in only one.
                /// </summary>
                public static Image About_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\About_16x16.png")); }
                }
                /// <summary>
                /// Rft_16 has no _32 partner in this class, unlike About, which has both sizes.
                /// </summary>
                public static Image Rft_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Rft_16x16.png")); }
                }
                /// <summary>
                /// About_32 is separated from About_16 in the listing. The order has no effect,
                /// because each getter reads only RootPath and its own literal and depends on no
                /// other property.
                /// </summary>
                public static Image About_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\About_32x32.png")); }
                }
                public static Image AddColumn_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\AddColumn_16x16.png")); }
                }
                public static Image Buy_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Buy_16x16.png")); }
                }
                public static Image Buy_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Buy_32x32.png")); }
                }
                public static Image ChangeView_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ChangeView_16x16.png")); }
                }
                public static Image ChangeView_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ChangeView_32x32.png")); }
                }
                public static Image Close_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Close_16x16.png")); }
                }
                public static Image Close_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Close_32x32.png")); }
                }
                public static Image CostAnalysis_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\CostAnalysis_16x16.png")); }
                }
                public static Image CostAnalysis_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\CostAnalysis_32x32.png")); }
                }
                public static Image Delete_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Delete_16x16.png")); }
                }
                public static Image Delete_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Delete_32x32.png")); }
                }
                /// <summary>
                /// Docking_16 is one of the action icons offered only as a _16 variant here. This
                /// class has no property for a _32 variant of it.
                /// </summary>
                public static Image Docking_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Docking_16x16.png")); }
                }
                public static Image Driving_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Driving_16x16.png")); }
                }
                public static Image Driving_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Driving_32x32.png")); }
                }
                public static Image Edit_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Edit_16x16.png")); }
                }
                public static Image Edit_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Edit_32x32.png")); }
                }
                public static Image ExpandCollapse_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ExpandCollapse_16x16.png")); }
                }
                public static Image ExpandCollapse_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ExpandCollapse_32x32.png")); }
                }
                public static Image Export_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Export_16x16.png")); }
                }
                public static Image Export_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Export_32x32.png")); }
                }
                public static Image Filter_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Filter_16x16.png")); }
                }
                public static Image Filter_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Filter_32x32.png")); }
                }
                /// <summary>
                /// FitToPage_16 is also _16 only. Code that picks between the _16 and _32 property
                /// by size needs its own handling for these single-size icons.
                /// </summary>
                public static Image FitToPage_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\FitToPage_16x16.png")); }
                }
                /// <summary>
                /// GettingStarted has both sizes. The _16 and _32 getters differ only in the size
                /// suffix of the file name.
                /// </summary>
                public static Image GettingStarted_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\GettingStarted_16x16.png")); }
                }
                public static Image GettingStarted_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\GettingStarted_32x32.png")); }
                }
                public static Image HideProduct_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\HideProduct_16x16.png")); }
                }
                public static Image HideProduct_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\HideProduct_32x32.png")); }
                }
                public static Image MailMerge_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\MailMerge_16x16.png")); }
                }
                public static Image MailMerge_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\MailMerge_32x32.png")); }
                }
                public static Image Mapit_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Mapit_16x16.png")); }
                }
                public static Image Mapit_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Mapit_32x32.png")); }
                }
                public static Image Navigate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Navigate_16x16.png")); }
                }
                public static Image Navigate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Navigate_32x32.png")); }
                }
                public static Image NewCustomers_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewCustomers_16x16.png")); }
                }
                public static Image NewCustomers_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewCustomers_32x32.png")); }
                }
                public static Image NewDoc_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewDoc_16x16.png")); }
                }
                public static Image NewDoc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewDoc_32x32.png")); }
                }
                /// <summary>
                /// NewEmployee_16 resolves to DevAV\Actions\NewEmployee_16x16.png. The rest of the
                /// New* family follows the same pattern, one file per size.
                /// </summary>
                public static Image NewEmployee_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewEmployee_16x16.png")); }
                }
                public static Image NewEmployee_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewEmployee_32x32.png")); }
                }
                public static Image NewGroup_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewGroup_16x16.png")); }
                }
                public static Image NewGroup_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewGroup_32x32.png")); }
                }
                public static Image NewItem_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewItem_16x16.png")); }
                }
                public static Image NewItem_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewItem_32x32.png")); }
                }
                public static Image NewOpportunities_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewOpportunities_16x16.png")); }
                }
                public static Image NewOpportunities_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewOpportunities_32x32.png")); }
                }
                public static Image NewProducts_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewProducts_16x16.png")); }
                }
                public static Image NewProducts_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewProducts_32x32.png")); }
                }
                public static Image NewSales_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewSales_16x16.png")); }
                }
                public static Image NewSales_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\NewSales_32x32.png")); }
                }
                public static Image OpenDoc_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\OpenDoc_16x16.png")); }
                }
                public static Image OpenDoc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\OpenDoc_32x32.png")); }
                }
                /// <summary>
                /// PageNext_16 and PagePrev_16 form a pair that exists only as _16 variants.
                /// </summary>
                public static Image PageNext_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PageNext_16x16.png")); }
                }
                public static Image PagePrev_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PagePrev_16x16.png")); }
                }
                public static Image PrintDueDate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintDueDate_16x16.png")); }
                }
                public static Image PrintDueDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintDueDate_32x32.png")); }
                }
                /// <summary>
                /// PrintExcludeEvaluations_32 and PrintIncludeEvaluations_32 exist only as _32
                /// variants, the reverse of the _16-only icons above.
                /// </summary>
                public static Image PrintExcludeEvaluations_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintExcludeEvaluations_32x32.png")); }
                }
                public static Image PrintIncludeEvaluations_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintIncludeEvaluations_32x32.png")); }
                }
                public static Image PrintPreview_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintPreview_16x16.png")); }
                }
                public static Image PrintPreview_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintPreview_32x32.png")); }
                }
                public static Image PrintQuick_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintQuick_16x16.png")); }
                }
                public static Image PrintQuick_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintQuick_32x32.png")); }
                }
                public static Image PrintSortAsc_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintSortAsc_16x16.png")); }
                }
                public static Image PrintSortAsc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintSortAsc_32x32.png")); }
                }
                public static Image PrintSortDesc_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintSortDesc_16x16.png")); }
                }
                public static Image PrintSortDesc_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintSortDesc_32x32.png")); }
                }
                public static Image PrintStartDate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintStartDate_16x16.png")); }
                }
                public static Image PrintStartDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\PrintStartDate_32x32.png")); }
                }
                /// <summary>
                /// Print_16 and Print_32 load their own files. Sharing the Print prefix with
                /// PrintQuick, PrintPreview and the others does not make them share an image.
                /// </summary>
                public static Image Print_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Print_16x16.png")); }
                }
                public static Image Print_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Print_32x32.png")); }
                }
                /// <summary>
                /// ProductComparisons_16, ProductSalesReport_16, ProductShipments_16 and
                /// ProductTopSalesPerson_16 are all _16 only and read separate files.
                /// </summary>
                public static Image ProductComparisons_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ProductComparisons_16x16.png")); }
                }
                public static Image ProductSalesReport_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ProductSalesReport_16x16.png")); }
                }
                public static Image ProductShipments_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ProductShipments_16x16.png")); }
                }
                public static Image ProductTopSalesPerson_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ProductTopSalesPerson_16x16.png")); }
                }
                public static Image Redo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Redo_16x16.png")); }
                }
                public static Image Redo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Redo_32x32.png")); }
                }
                public static Image ResetChanges_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ResetChanges_16x16.png")); }
                }
                public static Image ResetChanges_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ResetChanges_32x32.png")); }
                }
                /// <summary>
                /// The file name repeats the property's spelling, so ReversSort_16 reads
                /// DevAV\Actions\ReversSort_16x16.png. Renaming the property or the file without
                /// the other changes which path is requested.
                /// </summary>
                public static Image ReversSort_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ReversSort_16x16.png")); }
                }
                public static Image ReversSort_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ReversSort_32x32.png")); }
                }
                public static Image SaveAs_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SaveAs_16x16.png")); }
                }
                public static Image SaveAs_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SaveAs_32x32.png")); }
                }
                public static Image SaveClose_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SaveClose_16x16.png")); }
                }
                public static Image SaveClose_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SaveClose_32x32.png")); }
                }
                public static Image Save_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Save_16x16.png")); }
                }
                public static Image Save_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Save_32x32.png")); }
                }
                /// <summary>
                /// Search_16 has no _32 partner in this class.
                /// </summary>
                public static Image Search_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Search_16x16.png")); }
                }
                public static Image ShowProduct_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ShowProduct_16x16.png")); }
                }
                public static Image ShowProduct_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ShowProduct_32x32.png")); }
                }
                public static Image SortByInvoice_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SortByInvoice_16x16.png")); }
                }
                public static Image SortByInvoice_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SortByInvoice_32x32.png")); }
                }
                public static Image SortByOrderDate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SortByOrderDate_16x16.png")); }
                }
                public static Image SortByOrderDate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\SortByOrderDate_32x32.png")); }
                }
                public static Image Support_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Support_16x16.png")); }
                }
                public static Image Support_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Support_32x32.png")); }
                }
                public static Image Task_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Task_16x16.png")); }
                }
                public static Image Task_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Task_32x32.png")); }
                }
                /// <summary>
                /// Undo and Redo each come in both sizes, four files in all, each read by its own
                /// getter.
                /// </summary>
                public static Image Undo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Undo_16x16.png")); }
                }
                public static Image Undo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\Undo_32x32.png")); }
                }
                public static Image ViewReset_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ViewReset_16x16.png")); }
                }
                public static Image ViewReset_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ViewReset_32x32.png")); }
                }
                /// <summary>
                /// ViewSetting_32 is the last action icon. Like every getter in this class, it
                /// builds its path under DevAV\Actions.
                /// </summary>
                public static Image ViewSetting_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ViewSetting_16x16.png")); }
                }
                public static Image ViewSetting_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Actions\\ViewSetting_32x32.png")); }
                }
            }

            /// <summary>
            /// Arrow icons are read from DevAV\Arrows under RootPath. Every property in this group
            /// is a _32 variant that reads a _32x32 file.
            /// </summary>
            public static class Arrows
            {
                /// <summary>
                /// Forward_32 resolves to DevAV\Arrows\Forward_32x32.png, using the same RootPath
                /// join as the action icons.
                /// </summary>
                public static Image Forward_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\Forward_32x32.png")); }
                }
                /// <summary>
                /// Left2_32 and Left_32 are separate files. The digit in the name is copied into
                /// the file name before the size suffix, giving Left2_32x32.png.
                /// </summary>
                public static Image Left2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\Left2_32x32.png")); }
                }
                public static Image Left_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\Left_32x32.png")); }
                }
                /// <summary>
                /// Right2_32 and Right_32 follow the same naming as the Left pair above.
                /// </summary>
                public static Image Right2_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\Right2_32x32.png")); }
                }
                public static Image Right_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\Right_32x32.png")); }
                }
                /// <summary>
                /// UTurnLeft_32 and UTurnRight_32 form a pair, and both exist only as _32 variants.
                /// </summary>
                public static Image UTurnLeft_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\UTurnLeft_32x32.png")); }
                }
                public static Image UTurnRight_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Arrows\\UTurnRight_32x32.png")); }
                }
            }

            /// <summary>
            /// Contact icons are read from DevAV\Contacts under RootPath. Every property in this
            /// group is a _16 variant that reads a _16x16 file.
            /// </summary>
            public static class Contacts
            {
                /// <summary>
                /// Mail, Mail2 and Mail3 each map to their own file, with the digit kept before the
                /// size suffix. For example, Mail2_16 reads DevAV\Contacts\Mail2_16x16.png.
                /// </summary>
                public static Image Mail2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Mail2_16x16.png")); }
                }
                public static Image Mail3_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Mail3_16x16.png")); }
                }
                public static Image Mail_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Mail_16x16.png")); }
                }
                public static Image Message_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Message_16x16.png")); }
                }
                /// <summary>
                /// MobilePhone2_16 and MobilePhone_16 are separate files. The unnumbered name maps
                /// to MobilePhone_16x16.png.
                /// </summary>
                public static Image MobilePhone2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\MobilePhone2_16x16.png")); }
                }
                public static Image MobilePhone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\MobilePhone_16x16.png")); }
                }
                /// <summary>
                /// Phone, Phone2 and Phone3 follow the same numbered pattern as Mail.
                /// </summary>
                public static Image Phone2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Phone2_16x16.png")); }
                }
                public static Image Phone3_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Phone3_16x16.png")); }
                }
                public static Image Phone_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Phone_16x16.png")); }
                }
                /// <summary>
                /// Skype2_16 and Skype_16 load different files from the same folder.
                /// </summary>
                public static Image Skype2_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Skype2_16x16.png")); }
                }
                public static Image Skype_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Skype_16x16.png")); }
                }
                /// <summary>
                /// Video_16 is the last contact icon and reads DevAV\Contacts\Video_16x16.png.
                /// </summary>
                public static Image Video_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Contacts\\Video_16x16.png")); }
                }
            }

            public static partial class Layout
            {
                /// <summary>
                /// The layout group holds one icon in two sizes. Carousel_16 resolves to
                /// DevAV\Layout\Carousel_16x16.png under RootPath.
                /// </summary>
                public static Image Carousel_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Layout\\Carousel_16x16.png")); }
                }
                /// <summary>
                /// Carousel_32 reads the _32x32 file from the same Layout folder, following the
                /// same suffix rule as the action icons.
                /// </summary>
                public static Image Carousel_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "DevAV\\Layout\\Carousel_32x32.png")); }
                }
            }
        }
    }
}
