/*
 * Exposes export-command icons as static Image properties: a 16x16 and 32x32 pair for a generic
 * export file and for each of CSV, DOC, DOCX, EPUB, HTML, IMG, MHT, ODT, PDF, RTF, TXT and XLSX.
 * Each getter joins ZentanorImages.RootPath with Export/Name_NxN.png through PubMethod.Combine and
 * returns ResourceInfo.LoadImage of the result, with no caching in this class. Export is declared
 * partial, so other parts of the nested class may declare more icons. The properties here depend
 * neither on each other nor on call order.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            public static partial class Export
            {
                /// <summary>
                /// ExportFile carries no format name. For ExportFile_32, the relative string passed
                /// to Combine is Export/ExportFile_32x32.png.
                /// </summary>
                public static Image ExportFile_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportFile_16x16.png")); } }

                public static Image ExportFile_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportFile_32x32.png")); } }

                /// <summary>
                /// Format names are upper case in both the property and the file name, so
                /// ExportToCSV_16 loads Export/ExportToCSV_16x16.png. The string's casing is
                /// exactly what reaches LoadImage.
                /// </summary>
                public static Image ExportToCSV_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToCSV_16x16.png")); } }

                public static Image ExportToCSV_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToCSV_32x32.png")); } }

                /// <summary>
                /// DOCX and DOC are separate icons with separate files, and their strings differ
                /// only by the final X. Dropping or adding that letter in either string would point
                /// the property at the other format's file.
                /// </summary>
                public static Image ExportToDOCX_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToDOCX_16x16.png")); } }

                public static Image ExportToDOCX_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToDOCX_32x32.png")); } }

                /// <summary>
                /// Declaring the DOC pair after the DOCX pair has no effect, because each getter is
                /// reached by name and runs on its own.
                /// </summary>
                public static Image ExportToDOC_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToDOC_16x16.png")); } }

                public static Image ExportToDOC_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToDOC_32x32.png")); } }

                public static Image ExportToEPUB_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToEPUB_16x16.png")); } }

                public static Image ExportToEPUB_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToEPUB_32x32.png")); } }

                public static Image ExportToHTML_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToHTML_16x16.png")); } }

                public static Image ExportToHTML_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToHTML_32x32.png")); } }

                /// <summary>
                /// The IMG pair loads Export/ExportToIMG_16x16.png and
                /// Export/ExportToIMG_32x32.png. Like every icon here, the file itself is a PNG
                /// whatever the name refers to.
                /// </summary>
                public static Image ExportToIMG_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToIMG_16x16.png")); } }

                public static Image ExportToIMG_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToIMG_32x32.png")); } }

                /// <summary>
                /// No field holds an earlier result, so each read of ExportToMHT_16 makes a fresh
                /// Combine and LoadImage call.
                /// </summary>
                public static Image ExportToMHT_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToMHT_16x16.png")); } }

                public static Image ExportToMHT_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToMHT_32x32.png")); } }

                public static Image ExportToODT_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToODT_16x16.png")); } }

                public static Image ExportToODT_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToODT_32x32.png")); } }

                /// <summary>
                /// ExportToPDF_32 follows the same size mapping as the rest and reads
                /// Export/ExportToPDF_32x32.png.
                /// </summary>
                public static Image ExportToPDF_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToPDF_16x16.png")); } }

                public static Image ExportToPDF_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToPDF_32x32.png")); } }

                public static Image ExportToRTF_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToRTF_16x16.png")); } }

                public static Image ExportToRTF_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToRTF_32x32.png")); } }

                public static Image ExportToTXT_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToTXT_16x16.png")); } }

                public static Image ExportToTXT_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToTXT_32x32.png")); } }

                /// <summary>
                /// To add a format, declare one more _16/_32 pair whose file names follow the
                /// Export/ExportToName_NxN.png pattern used here.
                /// </summary>
                public static Image ExportToXLSX_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToXLSX_16x16.png")); } }

                /// <summary>
                /// Each read uses the value RootPath has at that moment. A change to RootPath
                /// between reading ExportToXLSX_16 and ExportToXLSX_32 would make the two icons
                /// come from different folders.
                /// </summary>
                public static Image ExportToXLSX_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Export/ExportToXLSX_32x32.png")); } }
            }
        }
    }
}
