namespace ZENTANOR.Common.Shared {
    public static partial class ZentanorImages {
        /// <devdoc>
        /// Represents images for the Images category.
        /// </devdoc>
        public static partial class Images {
            /// <devdoc>
            /// Represents images for the Alignment category.
            /// </devdoc>
            public static partial class Alignment {
                public static System.Drawing.Image MergeAcross_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108296))); }
                }
                public static System.Drawing.Image MergeCells_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108376))); }
                }
                public static System.Drawing.Image MergeCells_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108454))); }
                }
                public static System.Drawing.Image MergeCenter_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108532))); }
                }
                public static System.Drawing.Image MergeCenter_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108612))); }
                }
                public static System.Drawing.Image UnmergeCells_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108692))); }
                }
                public static System.Drawing.Image UnmergeCells_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108774))); }
                }
                public static System.Drawing.Image WrapText2_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108856))); }
                }
                public static System.Drawing.Image WrapText2_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(108932))); }
                }
            }
            /// <devdoc>
            /// Represents images for the Analysis category.
            /// </devdoc>
            public static class Analysis {
                public static System.Drawing.Image DropAndHighLowLines_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109008))); }
                }
                public static System.Drawing.Image DropAndHighLowLines_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109102))); }
                }
                public static System.Drawing.Image DropLines_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109196))); }
                }
                public static System.Drawing.Image DropLines_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109270))); }
                }
                public static System.Drawing.Image ErrorBarsNone_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109344))); }
                }
                public static System.Drawing.Image ErrorBarsNone_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109426))); }
                }
                public static System.Drawing.Image ErrorBarsPercentage_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109508))); }
                }
                public static System.Drawing.Image ErrorBarsPercentage_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109602))); }
                }
                public static System.Drawing.Image ErrorBarsStandardDeviation_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109696))); }
                }
                public static System.Drawing.Image ErrorBarsStandardDeviation_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109804))); }
                }
                public static System.Drawing.Image ErrorBars_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109912))); }
                }
                public static System.Drawing.Image ErrorBars_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(109986))); }
                }
                public static System.Drawing.Image HighLowLines_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110060))); }
                }
                public static System.Drawing.Image HighLowLines_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110140))); }
                }
                public static System.Drawing.Image LineStyle_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110220))); }
                }
                public static System.Drawing.Image LineStyle_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110294))); }
                }
                public static System.Drawing.Image NoneLines_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110368))); }
                }
                public static System.Drawing.Image NoneLines_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110442))); }
                }
                public static System.Drawing.Image SeriesLines_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110516))); }
                }
                public static System.Drawing.Image SeriesLines_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110594))); }
                }
                public static System.Drawing.Image UpDownBarsNone_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110672))); }
                }
                public static System.Drawing.Image UpDownBarsNone_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110756))); }
                }
                public static System.Drawing.Image UpDownBars_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110840))); }
                }
                public static System.Drawing.Image UpDownBars_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110916))); }
                }
            }
            /// <devdoc>
            /// Represents images for the Appearance category.
            /// </devdoc>
            public static class Appearance {
                public static System.Drawing.Image ColorMixer_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(110992))); }
                }
                public static System.Drawing.Image ColorMixer_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111072))); }
                }
                public static System.Drawing.Image GlobalColorScheme_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111152))); }
                }
                public static System.Drawing.Image GlobalColorScheme_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111246))); }
                }
                public static System.Drawing.Image LoadTheme_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111340))); }
                }
                public static System.Drawing.Image LoadTheme_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111418))); }
                }
                public static System.Drawing.Image LocalColorScheme_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111496))); }
                }
                public static System.Drawing.Image LocalColorScheme_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111588))); }
                }
                public static System.Drawing.Image SaveTheme_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111680))); }
                }
                public static System.Drawing.Image SaveTheme_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111758))); }
                }
            }
            /// <devdoc>
            /// Represents images for the Arrange category.
            /// </devdoc>
            public static partial class Arrange {
                public static System.Drawing.Image BehindText_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111836))); }
                }
                public static System.Drawing.Image BehindText_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111910))); }
                }
                public static System.Drawing.Image BringForward_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(111984))); }
                }
                public static System.Drawing.Image BringForward_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112062))); }
                }
                public static System.Drawing.Image BringToFrontOfText_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112140))); }
                }
                public static System.Drawing.Image BringToFrontOfText_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112230))); }
                }
                public static System.Drawing.Image BringToFront_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112320))); }
                }
                public static System.Drawing.Image BringToFront_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112398))); }
                }
                public static System.Drawing.Image EditWrapPoints_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112476))); }
                }
                public static System.Drawing.Image EditWrapPoints_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112558))); }
                }
                public static System.Drawing.Image InFrontOfText_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112640))); }
                }
                public static System.Drawing.Image InFrontOfText_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112720))); }
                }
                public static System.Drawing.Image InLineWithText_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112800))); }
                }
                public static System.Drawing.Image InLineWithText_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112882))); }
                }
                public static System.Drawing.Image MoreLayoutOptions_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(112964))); }
                }
                public static System.Drawing.Image MoreLayoutOptions_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113052))); }
                }
                public static System.Drawing.Image SendBackward_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113140))); }
                }
                public static System.Drawing.Image SendBackward_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113218))); }
                }
                public static System.Drawing.Image SendBehindText_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113296))); }
                }
                public static System.Drawing.Image SendBehindText_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113378))); }
                }
                public static System.Drawing.Image SendToBack_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113460))); }
                }
                public static System.Drawing.Image SendToBack_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113534))); }
                }
                public static System.Drawing.Image Sqare_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113608))); }
                }
                public static System.Drawing.Image Sqare_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113672))); }
                }
                public static System.Drawing.Image Through_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113736))); }
                }
                public static System.Drawing.Image Through_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113804))); }
                }
                public static System.Drawing.Image Tight_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113872))); }
                }
                public static System.Drawing.Image Tight_32 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(113936))); }
                }
                public static System.Drawing.Image TopAndButtom_16 {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, Obfuscation.StringDecryptor.Decrypt(114000))); }
                }
            }
        }
    }
}
