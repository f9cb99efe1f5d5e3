/*
 * Exposes data-source and data-operation icons as static Image properties in 16x16 and 32x32
 * pairs. Each getter is a single expression: PubMethod.Combine joins ZentanorImages.RootPath with
 * a Data/Name_NxN.png string, and ResourceInfo.LoadImage turns that path into the returned Image.
 * The class holds no fields, so a change to RootPath before a read changes where every later read
 * looks. Nothing here checks that the file exists; what a missing file yields is decided inside
 * LoadImage.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            /// <summary>
            /// Data is a plain static class, not partial, so its members are complete in this
            /// declaration. Its name matches the Data/ prefix that every path below uses.
            /// </summary>
            public static class Data
            {
                /// <summary>
                /// The data-source icons AddNew, Delete and Edit follow the same pattern as
                /// Database. For AddNewDataSource_16, Combine receives RootPath and
                /// Data/AddNewDataSource_16x16.png.
                /// </summary>
                public static Image AddNewDataSource_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/AddNewDataSource_16x16.png")); } }

                public static Image AddNewDataSource_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/AddNewDataSource_32x32.png")); } }

                public static Image Database_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/Database_16x16.png")); } }

                public static Image Database_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/Database_32x32.png")); } }

                /// <summary>
                /// The forward slash inside the relative string is written literally rather than
                /// taken from the platform's directory separator. How it is treated depends on
                /// Combine and LoadImage.
                /// </summary>
                public static Image DeleteDataSource_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/DeleteDataSource_16x16.png")); } }

                public static Image DeleteDataSource_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/DeleteDataSource_32x32.png")); } }

                public static Image EditDataSource_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/EditDataSource_16x16.png")); } }

                public static Image EditDataSource_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/EditDataSource_32x32.png")); } }

                /// <summary>
                /// SortAsc and SortDesc are separate files, not one image flipped at run time. Each
                /// size of each icon is loaded from its own path.
                /// </summary>
                public static Image SortAsc_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/SortAsc_16x16.png")); } }

                public static Image SortAsc_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/SortAsc_32x32.png")); } }

                public static Image SortDesc_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/SortDesc_16x16.png")); } }

                public static Image SortDesc_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/SortDesc_32x32.png")); } }

                public static Image Summary_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/Summary_16x16.png")); } }

                /// <summary>
                /// To add an icon to this class, copy one getter and change both the property name
                /// and the file name, keeping the two in step as Summary_32 and
                /// Data/Summary_32x32.png are.
                /// </summary>
                public static Image Summary_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Data/Summary_32x32.png")); } }
            }
        }
    }
}
