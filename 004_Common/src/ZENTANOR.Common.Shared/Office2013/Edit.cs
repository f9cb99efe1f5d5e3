/*
 * Exposes clipboard and editing icons as static Image properties in two sizes each: copy, cut,
 * paste, delete, edit and customization. Every getter recomputes its path on each read by passing
 * ZentanorImages.RootPath and an Edit/Name_NxN.png string to PubMethod.Combine. It then returns
 * the result of ResourceInfo.LoadImage for that path. The properties are independent, and none
 * relies on another having been read first.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            /// <summary>
            /// Edit is not partial, so every icon in this nested class must be declared here.
            /// </summary>
            public static class Edit
            {
                /// <summary>
                /// Copy_16 resolves to Combine(RootPath, "Edit/Copy_16x16.png"). NoInlining on the
                /// getter means each access is a real call to this accessor, not code the JIT
                /// copies into the caller.
                /// </summary>
                public static Image Copy_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Copy_16x16.png")); } }

                public static Image Copy_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Copy_32x32.png")); } }

                public static Image Customization_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Customization_16x16.png")); } }

                public static Image Customization_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Customization_32x32.png")); } }

                /// <summary>
                /// Cut, Copy and Paste each come as a _16/_32 pair. The suffix in the property name
                /// maps to the square size in the file name: 16 to 16x16 and 32 to 32x32.
                /// </summary>
                public static Image Cut_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Cut_16x16.png")); } }

                public static Image Cut_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Cut_32x32.png")); } }

                public static Image Delete_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Delete_16x16.png")); } }

                public static Image Delete_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Delete_32x32.png")); } }

                /// <summary>
                /// Edit_16 shares its stem with the enclosing class name. C# allows this because
                /// the member is Edit_16 and not Edit. Its file is Edit/Edit_16x16.png.
                /// </summary>
                public static Image Edit_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Edit_16x16.png")); } }

                public static Image Edit_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Edit_32x32.png")); } }

                public static Image Paste_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Paste_16x16.png")); } }

                /// <summary>
                /// The returned Image comes straight from LoadImage. Whether a caller may dispose
                /// it depends on whether LoadImage hands out shared instances.
                /// </summary>
                public static Image Paste_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Edit/Paste_32x32.png")); } }
            }
        }
    }
}
