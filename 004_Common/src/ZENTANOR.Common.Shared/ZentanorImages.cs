/*
 * Exposes a fixed set of images as static read-only properties, grouped into nested static classes
 * under ZentanorImages.Images, one class per category. Every getter follows the same path: it
 * fetches a string from EncodedStrings.Store by an integer key, joins that string onto RootPath
 * with PubMethod.Combine, and passes the combined value to ResourceInfo.LoadImage, returning
 * whatever that call returns. No fields are declared here, so the getters share only RootPath and
 * those three helpers, and no order of reads is required. Each read performs the full lookup and
 * load again rather than reusing an earlier result.
 */
namespace ZENTANOR.Common.Shared {
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    
    
    public static partial class ZentanorImages {
        
        public static partial class Images {
            
            public static partial class Maps {
                
                /// <summary>
                /// Like every image property below, Walking_32 is get-only and has no backing
                /// field, so reading it twice runs the key lookup, path join and load twice; any
                /// reuse of the returned Image depends on ResourceInfo.LoadImage, not on this
                /// getter.
                /// </summary>
                public static Image Walking_32 {
                    // NoInlining tells the JIT never to inline this getter into its caller, so
                    // each access stays a real call to a separate method; every getter in this
                    // class tree carries the same attribute, and new properties added beside these
                    // follow the same pattern.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        // C# evaluates the arguments before each call: RootPath is read,
                        // Store.Get(196210) returns the string for that key, Combine joins the
                        // two, and LoadImage receives the result. There is no try/catch, so an
                        // exception from any of the three calls reaches whoever read the property.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196210)));
                    }
                }
                
                /// <summary>
                /// The _16 and _32 members come in pairs that differ only in the key passed to
                /// Store.Get; WeightedPies_16 reads 196272 and WeightedPies_32 reads 196344, so
                /// each suffix maps to its own stored string and neither reuses the other's.
                /// </summary>
                public static Image WeightedPies_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        // RootPath is named without a qualifier, so C# looks it up outward from
                        // Maps through Images to ZentanorImages; a member called RootPath added to
                        // any of the inner classes would change the base that these getters
                        // combine with.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196272)));
                    }
                }
                
                /// <summary>
                /// Keys rise in declaration order, but the gaps between them vary (196210 to 196272
                /// is 62, 196272 to 196344 is 72), so a key cannot be worked out from its
                /// neighbours; copy it exactly when moving or adding a property.
                /// </summary>
                public static Image WeightedPies_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196344)));
                    }
                }
            }
            
            /// <summary>
            /// Within ZentanorImages.Images and its nested classes, the simple name Math binds to
            /// this class rather than System.Math, so code placed there that needs the framework's
            /// Math members must write System.Math in full.
            /// </summary>
            public static class Math {
                
                /// <summary>
                /// Math is not declared partial, so its members are exactly the ten properties
                /// below, five name pairs in alphabetical order whose keys run from 196416 to
                /// 197120.
                /// </summary>
                public static Image AddCalculatedField_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196416)));
                    }
                }
                
                /// <summary>
                /// Each pair reads two distinct keys; here AddCalculatedField_16 reads 196416 and
                /// this one 196500, a gap of 84, which again shows that the spacing between keys is
                /// not fixed.
                /// </summary>
                public static Image AddCalculatedField_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196500)));
                    }
                }
                
                public static Image CalculateNow_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        // No argument depends on the caller, so for a given RootPath and store
                        // this getter always asks LoadImage for the same combined path.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196584)));
                    }
                }
                
                public static Image CalculateNow_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196656)));
                    }
                }
                
                public static Image CalculateSheet_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196728)));
                    }
                }
                
                public static Image CalculateSheet_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196804)));
                    }
                }
                
                /// <summary>
                /// The getters in one class share no state besides RootPath and the helpers, so
                /// they can be read in any order and from any number of call sites; whether
                /// concurrent reads are allowed depends on those helpers.
                /// </summary>
                public static Image CalculationOptions_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196880)));
                    }
                }
                
                public static Image CalculationOptions_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(196964)));
                    }
                }
                
                public static Image ShowFormulas_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        // The path is built at call time, so if RootPath evaluates to a different
                        // value between two reads, the same property asks LoadImage for a
                        // different location on the second read.
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197048)));
                    }
                }
                
                public static Image ShowFormulas_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197120)));
                    }
                }
            }
            
            /// <summary>
            /// Media is a non-partial static class holding eight properties, four name pairs, with
            /// keys from 197192 to 197672 continuing upward from where Math stops.
            /// </summary>
            public static class Media {
                
                /// <summary>
                /// AudioContent_16 and AudioContent_32 read keys 197192 and 197266; the remaining
                /// Media pairs follow the same key, Combine and LoadImage sequence.
                /// </summary>
                public static Image AudioContent_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197192)));
                    }
                }
                
                public static Image AudioContent_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197266)));
                    }
                }
                
                /// <summary>
                /// C# forbids a member whose name equals its enclosing type's name, so a property
                /// named plain Media inside class Media would not compile; the suffixed names
                /// Media_16 and Media_32 are allowed.
                /// </summary>
                public static Image Media_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197340)));
                    }
                }
                
                public static Image Media_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197400)));
                    }
                }
                
                /// <summary>
                /// VideoContent_16 reads key 197460; Miscellaneous.Video_16 further down reads
                /// 199576, so the two are independent entries despite their similar names.
                /// </summary>
                public static Image VideoContent_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197460)));
                    }
                }
                
                public static Image VideoContent_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197534)));
                    }
                }
                
                public static Image YouTube_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197608)));
                    }
                }
                
                public static Image YouTube_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197672)));
                    }
                }
            }
            
            /// <summary>
            /// Miscellaneous is the largest category here, with thirty properties in fifteen name
            /// pairs listed alphabetically from Colors to Wizard, and its keys climb from 197736 to
            /// 200134 in the same order.
            /// </summary>
            public static class Miscellaneous {
                
                /// <summary>
                /// Colors_16 reads key 197736; the nested class supplies no state of its own, so
                /// this getter behaves exactly like those in Maps apart from its key.
                /// </summary>
                public static Image Colors_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197736)));
                    }
                }
                
                /// <summary>
                /// The returned System.Drawing.Image implements IDisposable; whether a caller
                /// should dispose it depends on whether LoadImage hands out a shared instance,
                /// which this getter does not decide.
                /// </summary>
                public static Image Colors_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197814)));
                    }
                }
                
                public static Image Comment_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197892)));
                    }
                }
                
                public static Image Comment_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(197972)));
                    }
                }
                
                public static Image Content_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198052)));
                    }
                }
                
                public static Image Content_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198132)));
                    }
                }
                
                public static Image Country_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198212)));
                    }
                }
                
                public static Image Country_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198292)));
                    }
                }
                
                /// <summary>
                /// Currency_16 reads key 198372 and Currency_32 reads 198454, a gap of 82, while
                /// Country_32 to Currency_16 is 80, another case where keys must be copied rather
                /// than computed.
                /// </summary>
                public static Image Currency_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198372)));
                    }
                }
                
                public static Image Currency_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198454)));
                    }
                }
                
                public static Image Design_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198536)));
                    }
                }
                
                public static Image Design_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198614)));
                    }
                }
                
                public static Image FolderPanel_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198692)));
                    }
                }
                
                public static Image FolderPanel_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198780)));
                    }
                }
                
                /// <summary>
                /// Whatever LoadImage returns, including null if it ever does so, is passed
                /// straight back, since the getter performs no check of its own on the result.
                /// </summary>
                public static Image HighlightActiveElements_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198868)));
                    }
                }
                
                public static Image HighlightActiveElements_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(198980)));
                    }
                }
                
                public static Image Language_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199092)));
                    }
                }
                
                public static Image Language_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199174)));
                    }
                }
                
                public static Image Palette_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199256)));
                    }
                }
                
                public static Image Palette_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199336)));
                    }
                }
                
                public static Image Publish_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199416)));
                    }
                }
                
                public static Image Publish_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199496)));
                    }
                }
                
                /// <summary>
                /// Video_16 reads key 199576 and Video_32 reads 199652; moving a property between
                /// categories only changes its access path, since the key and the load call stay
                /// the same.
                /// </summary>
                public static Image Video_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199576)));
                    }
                }
                
                public static Image Video_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199652)));
                    }
                }
                
                public static Image ViewOnWeb_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199728)));
                    }
                }
                
                public static Image ViewOnWeb_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199812)));
                    }
                }
                
                /// <summary>
                /// As with every getter, the only input that varies is the integer passed to
                /// Store.Get; here it is 199896 for the first member of this pair and 199976 for
                /// the second.
                /// </summary>
                public static Image Windows_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199896)));
                    }
                }
                
                public static Image Windows_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(199976)));
                    }
                }
                
                /// <summary>
                /// Wizard_16 and Wizard_32 close Miscellaneous with keys 200056 and 200134, and
                /// Mode below picks up from 200212.
                /// </summary>
                public static Image Wizard_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200056)));
                    }
                }
                
                public static Image Wizard_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200134)));
                    }
                }
            }
            
            /// <summary>
            /// Mode holds four properties, two name pairs, and like the other non-partial classes
            /// all of its members are listed here.
            /// </summary>
            public static class Mode {
                
                /// <summary>
                /// MouseMode_16 reads key 200212 and MouseMode_32 reads 200278; the Touch pair
                /// below uses 200344 and 200410.
                /// </summary>
                public static Image MouseMode_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200212)));
                    }
                }
                
                public static Image MouseMode_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200278)));
                    }
                }
                
                public static Image TouchMode_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200344)));
                    }
                }
                
                public static Image TouchMode_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200410)));
                    }
                }
            }
            
            /// <summary>
            /// Navigation holds sixteen properties in eight alphabetical name pairs, from Backward
            /// to Up, with keys running from 200476 to 201600.
            /// </summary>
            public static class Navigation {
                
                /// <summary>
                /// Backward_16 reads key 200476; reading it triggers one Store.Get, one Combine and
                /// one LoadImage call every time, with nothing cached in between.
                /// </summary>
                public static Image Backward_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200476)));
                    }
                }
                
                public static Image Backward_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200552)));
                    }
                }
                
                public static Image DocumentMap_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200628)));
                    }
                }
                
                public static Image DocumentMap_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200710)));
                    }
                }
                
                public static Image Forward_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200792)));
                    }
                }
                
                public static Image Forward_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200866)));
                    }
                }
                
                /// <summary>
                /// Home_16 reads 200940 and Home_32 reads 201008, a gap of 68, smaller than the 74
                /// between the Forward pair above.
                /// </summary>
                public static Image Home_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(200940)));
                    }
                }
                
                public static Image Home_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201008)));
                    }
                }
                
                public static Image NavigationBar_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201076)));
                    }
                }
                
                public static Image NavigationBar_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201162)));
                    }
                }
                
                /// <summary>
                /// Two properties that read the same key would load the same file, so each new
                /// property needs a key distinct from all those already used here.
                /// </summary>
                public static Image Next_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201248)));
                    }
                }
                
                public static Image Next_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201316)));
                    }
                }
                
                public static Image Previous_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201384)));
                    }
                }
                
                public static Image Previous_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201460)));
                    }
                }
                
                /// <summary>
                /// Up_16 and Up_32 end Navigation with keys 201536 and 201600; NumberFormats
                /// continues upward from 201664.
                /// </summary>
                public static Image Up_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201536)));
                    }
                }
                
                public static Image Up_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201600)));
                    }
                }
            }
            
            public static partial class NumberFormats {
                
                /// <summary>
                /// NumberFormats, like Maps, is declared partial; here it holds one pair,
                /// Accounting_16 reading key 201664, built the same way as every other image
                /// property.
                /// </summary>
                public static Image Accounting_16 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201664)));
                    }
                }
                
                /// <summary>
                /// Accounting_32 reads key 201752, the highest key passed to Store.Get in this
                /// class tree.
                /// </summary>
                public static Image Accounting_32 {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get {
                        return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedStrings.Store.Get(201752)));
                    }
                }
            }
        }
    }
}
