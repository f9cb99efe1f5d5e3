/*
 * Exposes content-element icons as static Image properties, one 16x16 and one 32x32 for each of
 * barcode, check box, image, notes, text box and watermark. A read joins ZentanorImages.RootPath
 * with a relative Content/Name_NxN.png string through PubMethod.Combine. It then returns whatever
 * ResourceInfo.LoadImage yields for that path. No field keeps the result, so two reads of one
 * property make two LoadImage calls.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            /// <summary>
            /// Unlike Chart and Export, Content is not declared partial. Every member of this
            /// nested class therefore has to live in this one declaration, and a partial part
            /// declared elsewhere would not compile.
            /// </summary>
            public static class Content
            {
                /// <summary>
                /// The relative string begins with Content/ and not with Office2013/Content/. Any
                /// Office2013 folder level in the final path can only come from RootPath or from
                /// Combine.
                /// </summary>
                public static Image Barcode_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Barcode_16x16.png")); } }

                public static Image Barcode_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Barcode_32x32.png")); } }

                public static Image CheckBox_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/CheckBox_16x16.png")); } }

                public static Image CheckBox_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/CheckBox_32x32.png")); } }

                /// <summary>
                /// Image_16 is a member name, not the type. It loads Content/Image_16x16.png, and
                /// the return type Image still binds to System.Drawing.Image because no member here
                /// is named exactly Image.
                /// </summary>
                public static Image Image_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Image_16x16.png")); } }

                public static Image Image_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Image_32x32.png")); } }

                public static Image Notes_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Notes_16x16.png")); } }

                public static Image Notes_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Notes_32x32.png")); } }

                public static Image TextBox_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/TextBox_16x16.png")); } }

                public static Image TextBox_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/TextBox_32x32.png")); } }

                public static Image Watermark_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Watermark_16x16.png")); } }

                /// <summary>
                /// The _32 suffix in the property name becomes _32x32 in the file name, so this
                /// getter loads Content/Watermark_32x32.png.
                /// </summary>
                public static Image Watermark_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Content/Watermark_32x32.png")); } }
            }
        }
    }
}
