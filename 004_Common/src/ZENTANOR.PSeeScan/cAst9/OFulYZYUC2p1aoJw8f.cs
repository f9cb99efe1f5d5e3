/*
 * Exposes a fixed catalog of images as static read-only properties grouped in nested static
 * classes, and each getter builds its result on demand. Every getter follows the same path: it
 * reads ZentanorImages.RootPath, gets a second value from
 * EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf for its own integer key, joins the two with
 * PubMethod.Combine, and hands the result to ResourceInfo.LoadImage, returning whatever that
 * produces. RootPath is the only state the getters share, and it is read afresh on every access.
 * No getter stores a result, so there is no required call order and nothing to initialize in this
 * file.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            public static partial class Scheduling
            {
                /// <summary>
                /// Time_32 is the first of nine image getters in Scheduling. Scheduling, like
                /// Office2013 and ZentanorImages, is declared partial, so other files may add
                /// members to it. The getters here differ from one another only in the integer key
                /// they pass, which here is 290270. Warning 1591, raised for publicly visible
                /// members that lack XML documentation, is disabled above, so these undocumented
                /// public members build without it.
                /// </summary>
                public static Image Time_32
                {
                    // MethodImplOptions.NoInlining makes the JIT compiler keep this getter as a
                    // real call instead of folding its body into callers. Every getter in this
                    // file carries the same attribute, so a new getter that copies it matches the
                    // rest.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        // C# evaluates arguments left to right, so RootPath is read first. Then
                        // ilERFh7RAf is called with 290270, PubMethod.Combine joins the two
                        // values, and only then does ResourceInfo.LoadImage run. If RootPath
                        // changes between two reads of Time_32, the second read combines against
                        // the new value.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290270)));
                    }
                }

                /// <summary>
                /// Today_16 and Today_32 share a name stem and differ only in key, 290346 versus
                /// 290424, a step of 78. Nothing links the two at run time, so reading one never
                /// loads the other.
                /// </summary>
                public static Image Today_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        // This getter keeps no field or cache of its own, so each read of Today_16
                        // repeats the full lookup. Callers that read it in a loop pay the cost of
                        // ResourceInfo.LoadImage on every pass, unless that method caches
                        // internally.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290346)));
                    }
                }

                public static Image Today_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290424)));
                    }
                }

                /// <summary>
                /// Keys rise strictly in declaration order through the whole file, from 290270 on
                /// Time_32 to 295066 on Zoom_32, so no two of the 63 getters pass the same key. A
                /// duplicated key would make two getters call ilERFh7RAf with the same argument.
                /// </summary>
                public static Image WeekEnd_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290502)));
                    }
                }

                /// <summary>
                /// WeekEnd_32 passes 290584, which is 82 above WeekEnd_16's 290502. The gaps
                /// between neighbouring keys vary across the file, for example 76 from Time_32 to
                /// Today_16, so a key cannot be derived from its neighbour by a fixed step.
                /// </summary>
                public static Image WeekEnd_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290584)));
                    }
                }

                /// <summary>
                /// Image implements IDisposable, and this getter keeps no reference to the object
                /// it returns, so it never disposes it. Whether each read yields a separate object
                /// is decided inside ResourceInfo.LoadImage, and a caller should account for that
                /// before disposing.
                /// </summary>
                public static Image WeekView_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290666)));
                    }
                }

                public static Image WeekView_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290750)));
                    }
                }

                /// <summary>
                /// WorkWeekView_16 and WorkWeekView_32 close the Scheduling group with keys 290834
                /// and 290926. The latter is the largest key in Scheduling, and Setup's keys
                /// continue upward from 291018.
                /// </summary>
                public static Image WorkWeekView_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290834)));
                    }
                }

                public static Image WorkWeekView_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(290926)));
                    }
                }
            }

            /// <summary>
            /// Unlike Scheduling, Setup is declared without partial, so all of its members must sit
            /// in this one class body. Adding a getter to Setup from another file would first need
            /// the partial modifier here. It holds four pairs of getters with keys 291018 through
            /// 291578.
            /// </summary>
            public static class Setup
            {
                /// <summary>
                /// LoadPageSetup_16 passes 291018 and uses the same RootPath as every other getter.
                /// The whole catalog therefore moves together when RootPath changes, and no group
                /// can point at a separate root.
                /// </summary>
                public static Image LoadPageSetup_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291018)));
                    }
                }

                public static Image LoadPageSetup_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291102)));
                    }
                }

                public static Image PageSetup_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291186)));
                    }
                }

                public static Image PageSetup_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291262)));
                    }
                }

                /// <summary>
                /// Properties_16 and Properties_32 pass 291338 and 291416. As in every getter here,
                /// nothing catches a failure inside ilERFh7RAf, PubMethod.Combine or
                /// ResourceInfo.LoadImage, so any exception they raise reaches the caller that read
                /// the property.
                /// </summary>
                public static Image Properties_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291338)));
                    }
                }

                public static Image Properties_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291416)));
                    }
                }

                /// <summary>
                /// SavePageSetup_16 and SavePageSetup_32, with keys 291494 and 291578, are the last
                /// Setup getters. The properties are get-only, so callers can read an image here
                /// but never assign one.
                /// </summary>
                public static Image SavePageSetup_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291494)));
                    }
                }

                public static Image SavePageSetup_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291578)));
                    }
                }
            }

            /// <summary>
            /// Support is the largest group: 28 getters in fourteen _16/_32 pairs, with keys from
            /// 291662 to 293814. Like Setup, Tasks and Zoom it is not partial, so its member list
            /// is complete in this body.
            /// </summary>
            public static class Support
            {
                public static Image Article_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291662)));
                    }
                }

                public static Image Article_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291738)));
                    }
                }

                /// <summary>
                /// BreakingChange_16 and BreakingChange_32 pass 291814 and 291904, a gap of 90, one
                /// of the wider steps in Support. KnowledgeBaseArticle_16 to
                /// KnowledgeBaseArticle_32 is wider still at 102.
                /// </summary>
                public static Image BreakingChange_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291814)));
                    }
                }

                public static Image BreakingChange_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291904)));
                    }
                }

                public static Image Example_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(291994)));
                    }
                }

                public static Image Example_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292070)));
                    }
                }

                public static Image Feature_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292146)));
                    }
                }

                public static Image Feature_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292222)));
                    }
                }

                public static Image Index_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292298)));
                    }
                }

                public static Image Index_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292370)));
                    }
                }

                public static Image Info_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292442)));
                    }
                }

                public static Image Info_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292512)));
                    }
                }

                public static Image Issue_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292582)));
                    }
                }

                public static Image Issue_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292654)));
                    }
                }

                /// <summary>
                /// KnowledgeBaseArticle_16 passes 292726, and its _32 partner passes 292828. Only
                /// the key changes between the two bodies, so editing the shared path logic means
                /// editing every getter alike.
                /// </summary>
                public static Image KnowledgeBaseArticle_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292726)));
                    }
                }

                public static Image KnowledgeBaseArticle_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292828)));
                    }
                }

                public static Image PackageProduct_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(292930)));
                    }
                }

                public static Image PackageProduct_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293020)));
                    }
                }

                /// <summary>
                /// Product_16 passes 293110 and follows PackageProduct_32. The two names share a
                /// suffix, but they are separate getters with their own keys, 293110 against
                /// PackageProduct_16's 292930, so reading one has no effect on the other.
                /// </summary>
                public static Image Product_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293110)));
                    }
                }

                public static Image Product_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293186)));
                    }
                }

                public static Image Question_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293262)));
                    }
                }

                public static Image Question_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293340)));
                    }
                }

                public static Image Suggestion_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293418)));
                    }
                }

                public static Image Suggestion_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293500)));
                    }
                }

                /// <summary>
                /// Because Support is static, this getter is reached as
                /// ZentanorImages.Office2013.Support.Template_16, with key 293582. The nested
                /// static classes have no instances and no static constructor here, so first access
                /// runs no setup in this file.
                /// </summary>
                public static Image Template_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293582)));
                    }
                }

                public static Image Template_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293660)));
                    }
                }

                public static Image Version_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293738)));
                    }
                }

                /// <summary>
                /// Version_32, with key 293814, closes Support. Tasks begins at 293890, continuing
                /// the strictly ascending sequence.
                /// </summary>
                public static Image Version_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293814)));
                    }
                }
            }

            /// <summary>
            /// Tasks holds four pairs of getters with keys 293890 through 294388. It is a plain
            /// static class with no fields, so concurrent reads from several threads share nothing
            /// in this file except the read of RootPath.
            /// </summary>
            public static class Tasks
            {
                public static Image EditTask_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293890)));
                    }
                }

                public static Image EditTask_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(293964)));
                    }
                }

                public static Image NewTask_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294038)));
                    }
                }

                public static Image NewTask_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294110)));
                    }
                }

                public static Image Status_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294182)));
                    }
                }

                public static Image Status_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294252)));
                    }
                }

                /// <summary>
                /// Task_16 passes 294322 and Task_32 passes 294388, a step of 66, the smallest
                /// within Tasks. The class Tasks and the property Task_16 are distinct identifiers,
                /// so the full path is ZentanorImages.Office2013.Tasks.Task_16.
                /// </summary>
                public static Image Task_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294322)));
                    }
                }

                public static Image Task_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294388)));
                    }
                }
            }

            /// <summary>
            /// Zoom holds ten getters with keys 294454 through 295066. C# forbids a member named
            /// exactly like its enclosing type, and Zoom_16 and Zoom_32 are different identifiers
            /// from Zoom, so they are allowed inside class Zoom.
            /// </summary>
            public static class Zoom
            {
                /// <summary>
                /// Zoom100_16 passes 294454. Members of Zoom are declared in the order Zoom100,
                /// Zoom2, ZoomIn, ZoomOut, Zoom, and the keys rise in that order rather than
                /// alphabetically. Reordering the members changes no behaviour, but it breaks the
                /// visible ascending pattern.
                /// </summary>
                public static Image Zoom100_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294454)));
                    }
                }

                public static Image Zoom100_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294524)));
                    }
                }

                /// <summary>
                /// Zoom2_16 and Zoom2_32 pass 294594 and 294660, a step of 66, the same step as
                /// Task_16 to Task_32. Equal steps do not tie the getters together; each key stands
                /// on its own.
                /// </summary>
                public static Image Zoom2_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294594)));
                    }
                }

                public static Image Zoom2_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294660)));
                    }
                }

                public static Image ZoomIn_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294726)));
                    }
                }

                public static Image ZoomIn_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294794)));
                    }
                }

                /// <summary>
                /// ZoomOut_16 passes 294862 and ZoomOut_32 passes 294932, a step of 70. The paired
                /// ZoomIn getters step by 68, from 294726 to 294794.
                /// </summary>
                public static Image ZoomOut_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294862)));
                    }
                }

                public static Image ZoomOut_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(294932)));
                    }
                }

                public static Image Zoom_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(295002)));
                    }
                }

                public static Image Zoom_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get
                    {
                        // Zoom_32 passes the highest key in the file, 295066. A getter added after
                        // it that kept the ascending pattern would take a key above that value.
                        return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y.ilERFh7RAf(295066)));
                    }
                }
            }
        }
    }
}
