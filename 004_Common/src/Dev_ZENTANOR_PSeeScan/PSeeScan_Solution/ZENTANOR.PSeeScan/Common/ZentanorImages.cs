/*
 * Exposes a catalog of images as static read-only properties, grouped into nested static classes
 * under DevAV. Every getter follows the same path. EncodedStrings.Decoder.Get turns an integer key
 * into a string, PubMethod.Combine joins that string onto the shared RootPath, and
 * ResourceInfo.LoadImage turns the joined path into an Image. No getter stores its result, so each
 * read repeats the lookup, the join and the load. Any exception from those three calls reaches the
 * caller at the moment of the read, because nothing here catches it. The only state the getters
 * share is RootPath, which every nested class reaches without qualification.
 */
using System.Drawing;
using System.Text;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class DevAV
        {
            public static partial class Layout
            {
                /// <summary>
                /// This property has only a getter and no backing field, so callers cannot assign
                /// an image, and the value is rebuilt from RootPath and its key on every access
                /// rather than held between reads.
                /// </summary>
                public static Image PanelBottom_32
                {
                    // NoInlining keeps this getter a separate method call, so the JIT does not
                    // fold its body into the caller. Key 92378 goes to Decoder.Get unchanged, and
                    // the returned string is joined after RootPath before LoadImage receives it.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92378))); }

                }

                /// <summary>
                /// 图片 PanelOff_16.
                /// </summary>
                /// <value>
                /// The panel off_16.
                /// </value>
                public static Image PanelOff_16
                {
                    // Reads key 92450, which differs from the key of PanelOff_32 below, so the 16
                    // and 32 variants resolve through separate lookups and can be changed
                    // independently.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92450))); }

                }


                /// <summary>
                /// 图片 PanelOff_32.
                /// </summary>
                /// <value>
                /// The panel off_32.
                /// </value>
                public static Image PanelOff_32
                {
                    // Uses key 92516. This getter keeps no reference to the Image it returns, so
                    // two reads give whatever LoadImage produces for two separate calls.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92516))); }

                }


                /// <summary>
                /// 图片 PanelRight_16.
                /// </summary>
                /// <value>
                /// The panel right_16.
                /// </value>
                public static Image PanelRight_16
                {
                    // The Combine call receives RootPath first and the decoded string for key
                    // 92582 second. Changing RootPath moves every image in the catalog at once,
                    // while changing this key affects only this property.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92582))); }

                }


                /// <summary>
                /// 图片 PanelRight_32.
                /// </summary>
                /// <value>
                /// The panel right_32.
                /// </value>
                public static Image PanelRight_32
                {
                    // Key 92652 is the last one in Layout. The getter has no null or empty check
                    // of its own, so how an unresolved key or a missing file is handled rests
                    // entirely on Decoder.Get, Combine and LoadImage.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92652))); }

                }
            }

            /// <summary>
            /// Unlike Layout and Sales, this class is not declared partial. Any further
            /// Opportunities image must therefore be added inside this declaration, or the compiler
            /// reports a duplicate type.
            /// </summary>
            public static class Opportunities
            {
                /// <summary>
                /// 图片 Hight_16.
                /// </summary>
                /// <value>
                /// The hight_16.
                /// </value>
                public static Image Hight_16
                {
                    // Key 92722 is decoded on every read. A caller that shows this image
                    // repeatedly should keep the returned Image itself rather than read the
                    // property in a loop.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92722))); }

                }


                /// <summary>
                /// 图片 Hight_32.
                /// </summary>
                /// <value>
                /// The hight_32.
                /// </value>
                public static Image Hight_32
                {
                    // Loads through key 92796. This _32 variant sits beside Hight_16 but shares no
                    // code or cache with it, so each size is fetched on its own.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92796))); }

                }


                /// <summary>
                /// 图片 Low_16.
                /// </summary>
                /// <value>
                /// The low_16.
                /// </value>
                public static Image Low_16
                {
                    // Key 92870 is decoded and joined onto RootPath, and LoadImage's result is
                    // returned without any conversion or resizing in this getter.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92870))); }

                }


                /// <summary>
                /// 图片 Low_32.
                /// </summary>
                /// <value>
                /// The low_32.
                /// </value>
                public static Image Low_32
                {
                    // Uses key 92940. Because the property is static and the getter captures
                    // nothing, reading it needs no prior setup beyond whatever RootPath and the
                    // decoder require.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(92940))); }

                }


                /// <summary>
                /// 图片 Medium_16.
                /// </summary>
                /// <value>
                /// The medium_16.
                /// </value>
                public static Image Medium_16
                {
                    // Passes key 93010 through the same three-step chain. The NoInlining attribute
                    // applies only to this getter, not to the calls it makes.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93010))); }

                }


                /// <summary>
                /// 图片 Medium_32.
                /// </summary>
                /// <value>
                /// The medium_32.
                /// </value>
                public static Image Medium_32
                {
                    // Key 93086 identifies this variant. The result of Combine is used only as the
                    // argument to LoadImage and is not exposed, so callers cannot see the resolved
                    // path through this property.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93086))); }

                }


                /// <summary>
                /// 图片 Unlike_16.
                /// </summary>
                /// <value>
                /// The unlike_16.
                /// </value>
                public static Image Unlike_16
                {
                    // Reads key 93162. As with every getter here, the returned Image comes
                    // straight from LoadImage; no fallback image is substituted when the load
                    // yields nothing.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93162))); }

                }


                /// <summary>
                /// 图片 Unlike_32.
                /// </summary>
                /// <value>
                /// The unlike_32.
                /// </value>
                public static Image Unlike_32
                {
                    // Uses key 93238, the last in Opportunities. The sizes in this class come in
                    // _16 and _32 pairs, each pair with two distinct keys.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93238))); }

                }
            }

            /// <summary>
            /// Another non-partial class, so its three properties can only be extended here. Its
            /// members are looked up by key just like the others, despite their short names.
            /// </summary>
            public static class Other
            {
                /// <summary>
                /// 图片 A_32.
                /// </summary>
                /// <value>
                /// A_32.
                /// </value>
                public static Image A_32
                {
                    // Key 93314 is passed unchanged to Decoder.Get, and the decoded string is
                    // joined after RootPath before LoadImage is called.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93314))); }

                }

                /// <summary>
                /// Brand_16 has no XML documentation, unlike most of its neighbors. Its getter
                /// still follows the identical lookup, join and load sequence.
                /// </summary>
                public static Image Brand_16
                {
                    // Uses key 93364. The getter returns whatever LoadImage produces and keeps
                    // nothing, so each read repeats the decode and the load.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93364))); }

                }

                /// <summary>
                /// B_32, like Brand_16 above, carries no summary. Its behavior is fully given by
                /// its getter below.
                /// </summary>
                public static Image B_32
                {
                    // Key 93422 is the last in Other. Any change to how RootPath is built changes
                    // this image's location along with all the others.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93422))); }

                }
            }

            /// <summary>
            /// A non-partial class holding sixteen image properties, mostly 16-pixel variants, with
            /// Walking_32 as the single _32 entry. Each property has its own key.
            /// </summary>
            public static class People
            {
                /// <summary>
                /// 图片 CustomerEmployees_16.
                /// </summary>
                /// <value>
                /// The customer employees_16.
                /// </value>
                public static Image CustomerEmployees_16
                {
                    // Key 93472 is decoded on each read. An exception thrown by Decoder.Get,
                    // Combine or LoadImage is not caught here and reaches the caller of the
                    // property.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93472))); }

                }


                /// <summary>
                /// 图片 CustomerLocation_16.
                /// </summary>
                /// <value>
                /// The customer location_16.
                /// </value>
                public static Image CustomerLocation_16
                {
                    // Uses key 93556. The getter is a single expression with no branching, so its
                    // result depends only on RootPath, this key and the three helper calls.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93556))); }

                }


                /// <summary>
                /// 图片 CustomerSales_16.
                /// </summary>
                /// <value>
                /// The customer sales_16.
                /// </value>
                public static Image CustomerSales_16
                {
                    // Reads key 93638. No caching occurs in this getter, so binding it to many
                    // controls triggers one load per read.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93638))); }

                }


                /// <summary>
                /// 图片 Doctor_16.
                /// </summary>
                /// <value>
                /// The doctor_16.
                /// </value>
                public static Image Doctor_16
                {
                    // Passes key 93714 to Decoder.Get. NoInlining keeps this accessor a distinct
                    // frame in stack traces, which helps when tracing a failed load back to this
                    // property.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93714))); }

                }


                /// <summary>
                /// 图片 EmployeeAward_16.
                /// </summary>
                /// <value>
                /// The employee award_16.
                /// </value>
                public static Image EmployeeAward_16
                {
                    // Uses key 93776. The image is looked up under RootPath, so it shares that
                    // base with every other property in DevAV.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93776))); }

                }


                /// <summary>
                /// 图片 EmployeeExcellence_16.
                /// </summary>
                /// <value>
                /// The employee excellence_16.
                /// </value>
                public static Image EmployeeExcellence_16
                {
                    // Key 93852 selects this entry. The decoded string is combined rather than
                    // concatenated, so separator handling is left to PubMethod.Combine.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93852))); }

                }


                /// <summary>
                /// 图片 EmployeeNotice_16.
                /// </summary>
                /// <value>
                /// The employee notice_16.
                /// </value>
                public static Image EmployeeNotice_16
                {
                    // Uses key 93938. Like its siblings, this getter does no argument checking and
                    // relies on the helpers for every error case.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(93938))); }

                }


                /// <summary>
                /// 图片 EmployeeThank_16.
                /// </summary>
                /// <value>
                /// The employee thank_16.
                /// </value>
                public static Image EmployeeThank_16
                {
                    // Key 94016 is decoded anew on each access. Nothing in this class memoizes the
                    // string or the image.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94016))); }

                }


                /// <summary>
                /// 图片 EmployeeWelcome_16.
                /// </summary>
                /// <value>
                /// The employee welcome_16.
                /// </value>
                public static Image EmployeeWelcome_16
                {
                    // Reads key 94092. The returned Image is handed back directly, so its lifetime
                    // and disposal are governed by what LoadImage returns.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94092))); }

                }


                /// <summary>
                /// 图片 Miss_16.
                /// </summary>
                /// <value>
                /// The miss_16.
                /// </value>
                public static Image Miss_16
                {
                    // Uses key 94172. The getter never reads or writes any field other than
                    // RootPath, so concurrent reads share no mutable state here.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94172))); }

                }


                /// <summary>
                /// 图片 Mrs_16.
                /// </summary>
                /// <value>
                /// The mrs_16.
                /// </value>
                public static Image Mrs_16
                {
                    // Key 94230 is passed through unchanged, and LoadImage receives the joined
                    // path.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94230))); }

                }


                /// <summary>
                /// 图片 Mr_16.
                /// </summary>
                /// <value>
                /// The mr_16.
                /// </value>
                public static Image Mr_16
                {
                    // Uses key 94286. The three helper calls run in a fixed order: decode, then
                    // combine, then load.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94286))); }

                }


                /// <summary>
                /// 图片 Ms_16.
                /// </summary>
                /// <value>
                /// The ms_16.
                /// </value>
                public static Image Ms_16
                {
                    // Reads key 94340. The key differs from its neighbors, so renaming this
                    // property does not change which image it loads; only the key does.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94340))); }

                }


                /// <summary>
                /// 图片 People_16.
                /// </summary>
                /// <value>
                /// The people_16.
                /// </value>
                public static Image People_16
                {
                    // Uses key 94394. The result depends on RootPath at the moment of the read,
                    // not at the moment the class was first touched.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94394))); }

                }


                /// <summary>
                /// 图片 Walking_16.
                /// </summary>
                /// <value>
                /// The walking_16.
                /// </value>
                public static Image Walking_16
                {
                    // Key 94456 is the 16-pixel walking variant. It is loaded independently of
                    // Walking_32 below.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94456))); }

                }


                /// <summary>
                /// 图片 Walking_32.
                /// </summary>
                /// <value>
                /// The walking_32.
                /// </value>
                public static Image Walking_32
                {
                    // Uses key 94520, the last in People. This is the only _32 entry in this
                    // class, and it follows the same single-expression getter.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94520))); }

                }
            }

            /// <summary>
            /// A non-partial class with twenty-five properties. Several names here
            /// (SalesInvoice_16, SalesReport_16, SalesSummary_16) also appear in Sales, but with
            /// different keys.
            /// </summary>
            public static class Print
            {
                /// <summary>
                /// 图片 ContactDirectory_16.
                /// </summary>
                /// <value>
                /// The contact directory_16.
                /// </value>
                public static Image ContactDirectory_16
                {
                    // Key 94584 is decoded and joined onto RootPath. The _16 and _32
                    // ContactDirectory entries use separate keys and separate loads.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94584))); }

                }


                /// <summary>
                /// 图片 ContactDirectory_32.
                /// </summary>
                /// <value>
                /// The contact directory_32.
                /// </value>
                public static Image ContactDirectory_32
                {
                    // Uses key 94664. Each access performs a full load again, because nothing here
                    // retains the image between calls.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94664))); }

                }


                /// <summary>
                /// 图片 EmployeeDirectory_16.
                /// </summary>
                /// <value>
                /// The employee directory_16.
                /// </value>
                public static Image EmployeeDirectory_16
                {
                    // Reads key 94744. The getter has no guard against an empty decoded string;
                    // the outcome of such input is left to Combine and LoadImage.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94744))); }

                }


                /// <summary>
                /// 图片 EmployeeDirectory_32.
                /// </summary>
                /// <value>
                /// The employee directory_32.
                /// </value>
                public static Image EmployeeDirectory_32
                {
                    // Uses key 94826. Like every entry in Print, this accessor is read-only and
                    // static.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94826))); }

                }


                /// <summary>
                /// 图片 OrderDetail_32.
                /// </summary>
                /// <value>
                /// The order detail_32.
                /// </value>
                public static Image OrderDetail_32
                {
                    // Key 94908 backs OrderDetail_32, which has no _16 sibling in this class.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94908))); }

                }


                /// <summary>
                /// 图片 ProductOrderDetail_16.
                /// </summary>
                /// <value>
                /// The product order detail_16.
                /// </value>
                public static Image ProductOrderDetail_16
                {
                    // Uses key 94978. The decoded segment is joined after RootPath, so it is
                    // resolved relative to that base.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(94978))); }

                }


                /// <summary>
                /// 图片 ProfileReport_16.
                /// </summary>
                /// <value>
                /// The profile report_16.
                /// </value>
                public static Image ProfileReport_16
                {
                    // Reads key 95062. NoInlining keeps this accessor a real call, so replacing or
                    // intercepting it at the method level stays possible without touching its
                    // callers.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95062))); }

                }


                /// <summary>
                /// 图片 Profile_16.
                /// </summary>
                /// <value>
                /// The profile_16.
                /// </value>
                public static Image Profile_16
                {
                    // Uses key 95136. Profile_16 and Profile_32 are fetched through distinct keys,
                    // so each size can point to a different file.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95136))); }

                }


                /// <summary>
                /// 图片 Profile_32.
                /// </summary>
                /// <value>
                /// The profile_32.
                /// </value>
                public static Image Profile_32
                {
                    // Key 95198 is passed unchanged to Decoder.Get before Combine and LoadImage
                    // run.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95198))); }

                }


                /// <summary>
                /// 图片 Report_32.
                /// </summary>
                /// <value>
                /// The report_32.
                /// </value>
                public static Image Report_32
                {
                    // Uses key 95260. Report_32 has no _16 counterpart here.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95260))); }

                }


                /// <summary>
                /// 图片 SaleDetalis_16.
                /// </summary>
                /// <value>
                /// The sale detalis_16.
                /// </value>
                public static Image SaleDetalis_16
                {
                    // Reads key 95320. The property name is spelled SaleDetalis, and callers must
                    // reference it exactly as declared.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95320))); }

                }


                /// <summary>
                /// 图片 SaleDetalis_32.
                /// </summary>
                /// <value>
                /// The sale detalis_32.
                /// </value>
                public static Image SaleDetalis_32
                {
                    // Uses key 95390, pairing with SaleDetalis_16 above through a separate lookup.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95390))); }

                }


                /// <summary>
                /// 图片 SalesByStore_16.
                /// </summary>
                /// <value>
                /// The sales by store_16.
                /// </value>
                public static Image SalesByStore_16
                {
                    // Key 95460 is decoded on each access. The result is not validated before it
                    // is returned.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95460))); }

                }


                /// <summary>
                /// 图片 SalesInvoice_16.
                /// </summary>
                /// <value>
                /// The sales invoice_16.
                /// </value>
                public static Image SalesInvoice_16
                {
                    // Uses key 95532. Sales.SalesInvoice_16 reads key 96876 instead, so the two
                    // same-named properties can resolve to different images.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95532))); }

                }


                /// <summary>
                /// 图片 SalesReport_16.
                /// </summary>
                /// <value>
                /// The sales report_16.
                /// </value>
                public static Image SalesReport_16
                {
                    // Reads key 95604. This is distinct from the key used by Sales.SalesReport_16
                    // (97436), so the two properties are not interchangeable.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95604))); }

                }


                /// <summary>
                /// 图片 SalesSummary2_16.
                /// </summary>
                /// <value>
                /// The sales summary2_16.
                /// </value>
                public static Image SalesSummary2_16
                {
                    // Uses key 95674. SalesSummary2 is a separate entry from SalesSummary, with
                    // its own keys for both sizes.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95674))); }

                }


                /// <summary>
                /// 图片 SalesSummary2_32.
                /// </summary>
                /// <value>
                /// The sales summary2_32.
                /// </value>
                public static Image SalesSummary2_32
                {
                    // Key 95748 is passed through unchanged. The getter performs no size check, so
                    // the 32 in the name is not enforced here.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95748))); }

                }


                /// <summary>
                /// 图片 SalesSummary_16.
                /// </summary>
                /// <value>
                /// The sales summary_16.
                /// </value>
                public static Image SalesSummary_16
                {
                    // Uses key 95822. Sales.SalesSummary_16 reads key 97506, so changing one does
                    // not affect the other.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95822))); }

                }


                /// <summary>
                /// 图片 SalesSummary_32.
                /// </summary>
                /// <value>
                /// The sales summary_32.
                /// </value>
                public static Image SalesSummary_32
                {
                    // Reads key 95894. It is loaded afresh on each read, the same as every other
                    // getter.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95894))); }

                }


                /// <summary>
                /// 图片 SpecificationSummary_16.
                /// </summary>
                /// <value>
                /// The specification summary_16.
                /// </value>
                public static Image SpecificationSummary_16
                {
                    // Uses key 95966. The decoded string becomes the trailing segment after
                    // RootPath.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(95966))); }

                }


                /// <summary>
                /// 图片 SpecificationSummary_32.
                /// </summary>
                /// <value>
                /// The specification summary_32.
                /// </value>
                public static Image SpecificationSummary_32
                {
                    // Key 96054 selects the 32-pixel SpecificationSummary entry, independent of
                    // the _16 key above.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96054))); }

                }


                /// <summary>
                /// 图片 Summary_16.
                /// </summary>
                /// <value>
                /// The summary_16.
                /// </value>
                public static Image Summary_16
                {
                    // Uses key 96142. No exception handling surrounds the load, so a failure
                    // propagates to whoever reads Summary_16.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96142))); }

                }


                /// <summary>
                /// 图片 Summary_32.
                /// </summary>
                /// <value>
                /// The summary_32.
                /// </value>
                public static Image Summary_32
                {
                    // Reads key 96204. The getter returns LoadImage's result directly.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96204))); }

                }


                /// <summary>
                /// 图片 TaskList_16.
                /// </summary>
                /// <value>
                /// The task list_16.
                /// </value>
                public static Image TaskList_16
                {
                    // Uses key 96266. TaskList_16 and TaskList_32 differ only in key, and each
                    // triggers its own load.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96266))); }

                }


                /// <summary>
                /// 图片 TaskList_32.
                /// </summary>
                /// <value>
                /// The task list_32.
                /// </value>
                public static Image TaskList_32
                {
                    // Key 96330 is the last in Print. The same decode, combine and load chain
                    // applies.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96330))); }

                }
            }

            /// <summary>
            /// A non-partial class with four 16-pixel properties, each backed by its own key.
            /// </summary>
            public static class Priorities
            {
                /// <summary>
                /// 图片 HighPriority_16.
                /// </summary>
                /// <value>
                /// The high priority_16.
                /// </value>
                public static Image HighPriority_16
                {
                    // Uses key 96394. The getter stores nothing between reads, so it is decoded
                    // and loaded on every access.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96394))); }

                }


                /// <summary>
                /// 图片 LowPriority_16.
                /// </summary>
                /// <value>
                /// The low priority_16.
                /// </value>
                public static Image LowPriority_16
                {
                    // Reads key 96476. This is passed unchanged to Decoder.Get and then joined
                    // after RootPath.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96476))); }

                }


                /// <summary>
                /// 图片 MediumPriority_16.
                /// </summary>
                /// <value>
                /// The medium priority_16.
                /// </value>
                public static Image MediumPriority_16
                {
                    // Uses key 96556. The loaded image is returned as is, with no substitution on
                    // failure.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96556))); }

                }


                /// <summary>
                /// 图片 NormalPriority_16.
                /// </summary>
                /// <value>
                /// The normal priority_16.
                /// </value>
                public static Image NormalPriority_16
                {
                    // Key 96642 is the last in Priorities. NoInlining keeps this accessor a
                    // distinct call, like the others.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96642))); }

                }
            }

            public static partial class Sales
            {
                /// <summary>
                /// 图片 SalesAnalysis_16.
                /// </summary>
                /// <value>
                /// The sales analysis_16.
                /// </value>
                public static Image SalesAnalysis_16
                {
                    // Uses key 96728. Sales is partial, so other declarations may add members, but
                    // every member shown here uses the same RootPath-based chain.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96728))); }

                }


                /// <summary>
                /// 图片 SalesAnalysis_32.
                /// </summary>
                /// <value>
                /// The sales analysis_32.
                /// </value>
                public static Image SalesAnalysis_32
                {
                    // Reads key 96802, a separate key from SalesAnalysis_16, so each size is
                    // fetched on its own.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96802))); }

                }


                /// <summary>
                /// 图片 SalesInvoice_16.
                /// </summary>
                /// <value>
                /// The sales invoice_16.
                /// </value>
                public static Image SalesInvoice_16
                {
                    // Uses key 96876. This differs from Print.SalesInvoice_16's key (95532), so
                    // callers must pick the enclosing class deliberately.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96876))); }

                }


                /// <summary>
                /// 图片 SalesPeriodLifetime_16.
                /// </summary>
                /// <value>
                /// The sales period lifetime_16.
                /// </value>
                public static Image SalesPeriodLifetime_16
                {
                    // Key 96948 is decoded on each access. The result is not cached by this
                    // getter.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(96948))); }

                }


                /// <summary>
                /// 图片 SalesPeriodLifetime_32.
                /// </summary>
                /// <value>
                /// The sales period lifetime_32.
                /// </value>
                public static Image SalesPeriodLifetime_32
                {
                    // Uses key 97034, paired with the _16 entry above but loaded through its own
                    // key.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97034))); }

                }


                /// <summary>
                /// 图片 SalesPeriodMonth_16.
                /// </summary>
                /// <value>
                /// The sales period month_16.
                /// </value>
                public static Image SalesPeriodMonth_16
                {
                    // Reads key 97120. Combine joins the decoded segment after RootPath before
                    // LoadImage receives it.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97120))); }

                }


                /// <summary>
                /// 图片 SalesPeriodMonth_32.
                /// </summary>
                /// <value>
                /// The sales period month_32.
                /// </value>
                public static Image SalesPeriodMonth_32
                {
                    // Uses key 97200. An exception from any of the three calls reaches the caller
                    // unchanged.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97200))); }

                }


                /// <summary>
                /// 图片 SalesPeriodYear_16.
                /// </summary>
                /// <value>
                /// The sales period year_16.
                /// </value>
                public static Image SalesPeriodYear_16
                {
                    // Key 97280 selects this entry. Like all getters here, it is a single
                    // expression with no branching.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97280))); }

                }


                /// <summary>
                /// 图片 SalesPeriodYear_32.
                /// </summary>
                /// <value>
                /// The sales period year_32.
                /// </value>
                public static Image SalesPeriodYear_32
                {
                    // Uses key 97358. It is loaded independently of SalesPeriodYear_16 despite the
                    // shared name stem.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97358))); }

                }


                /// <summary>
                /// 图片 SalesReport_16.
                /// </summary>
                /// <value>
                /// The sales report_16.
                /// </value>
                public static Image SalesReport_16
                {
                    // Reads key 97436. Print.SalesReport_16 uses 95604, so the two same-named
                    // properties stay independent.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97436))); }

                }


                /// <summary>
                /// 图片 SalesSummary_16.
                /// </summary>
                /// <value>
                /// The sales summary_16.
                /// </value>
                public static Image SalesSummary_16
                {
                    // Uses key 97506, the last in the catalog. It is separate from
                    // Print.SalesSummary_16's key (95822), and it is decoded and loaded on every
                    // read.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Decoder.Get(97506))); }

                }
            }
        }
    }
}
