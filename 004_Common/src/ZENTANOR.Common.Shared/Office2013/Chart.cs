/*
 * Exposes chart-type icons as static Image properties that are recomputed on every read. Each
 * getter passes ZentanorImages.RootPath and a fixed relative path of the form Chart/Name_NxN.png
 * to PubMethod.Combine, then returns what ResourceInfo.LoadImage gives for the combined path.
 * Nothing is stored here, so the only shared input is RootPath as it stands at the moment of
 * access. Chart is declared partial, so other parts can add more icons to the same nested class.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            public static partial class Chart
            {
                /// <summary>
                /// Each _16 property reads the 16x16 file and each _32 property reads the 32x32
                /// file with the same stem. For StackedLine_16, the string passed to Combine is
                /// Chart/StackedLine_16x16.png. NoInlining keeps the getter as a separate method,
                /// so the JIT does not fold it into its caller.
                /// </summary>
                public static Image StackedLine_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StackedLine_16x16.png")); } }

                public static Image StackedLine_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StackedLine_32x32.png")); } }

                public static Image StackedSplineArea_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StackedSplineArea_16x16.png")); } }

                public static Image StackedSplineArea_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StackedSplineArea_32x32.png")); } }

                public static Image StepArea_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StepArea_16x16.png")); } }

                public static Image StepArea_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/StepArea_32x32.png")); } }

                /// <summary>
                /// The file name keeps the property's own casing, Stepline rather than StepLine.
                /// Renaming the property does not change which file is loaded unless the string is
                /// edited as well.
                /// </summary>
                public static Image Stepline_16 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/Stepline_16x16.png")); } }

                public static Image Stepline_32 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Chart/Stepline_32x32.png")); } }
            }
        }
    }
}
