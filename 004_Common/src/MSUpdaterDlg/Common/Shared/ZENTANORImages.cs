/*
 * Exposes a catalogue of System.Drawing.Image values as static read-only properties, grouped under
 * the nested classes Spreadsheet, Support, Tasks and ToolboxItems inside Images. Every getter
 * takes the same path. It asks EncryptedStrings.Get for a string by a hexadecimal key, joins that
 * string onto RootPath with PubMethod.Combine, and returns whatever ResourceInfo.LoadImage gives
 * back for the combined value. No field in this file holds a loaded image, so each read of a
 * property repeats all three calls. The getters share only RootPath, which is reached through the
 * enclosing classes, and the lookup behind EncryptedStrings.Get.
 */
using ZENTANOR.Common.UI;
using ZENTANOR.Common;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Spreadsheet
            {
                /// <summary>
                /// Reading this property evaluates RootPath first and
                /// EncryptedStrings.Get(0x00036c58) second, because C# evaluates arguments left to
                /// right. PubMethod.Combine receives both values, and ResourceInfo.LoadImage
                /// receives the result. The getter returns LoadImage's value without checking it,
                /// so a null from LoadImage reaches the caller as null.
                /// </summary>
                public static System.Drawing.Image FreezeFirstColumn_16
                {
                    // MethodImplOptions.NoInlining stops the JIT from inlining this getter into
                    // its callers, so every read runs as its own call frame and appears in stack
                    // traces. Every getter in the file carries the same attribute.
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036c58))); }
                }
                /// <summary>
                /// Follows the same call chain as FreezeFirstColumn_16 but uses key 0x00036cb8.
                /// Within each _16/_32 pair, the two members share RootPath and the chain of calls
                /// and differ only in the key passed to EncryptedStrings.Get.
                /// </summary>
                public static System.Drawing.Image FreezeFirstColumn_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036cb8))); }
                }
                /// <summary>
                /// Keys in Spreadsheet rise in declaration order, from 0x00036c58 on the first
                /// property to 0x0003774a on the last. FreezePanes_16 is third in that order, with
                /// 0x00036d18.
                /// </summary>
                public static System.Drawing.Image FreezePanes_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036d18))); }
                }
                /// <summary>
                /// The getter has no backing field, so two reads of FreezePanes_32 make two
                /// LoadImage calls. Whether both calls return the same Image instance is decided
                /// inside ResourceInfo.LoadImage. A caller that needs a single object should keep
                /// its own reference rather than read the property again.
                /// </summary>
                public static System.Drawing.Image FreezePanes_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036d6c))); }
                }
                /// <summary>
                /// There is no try/catch around the chain. If EncryptedStrings.Get throws for
                /// 0x00036dc0, neither PubMethod.Combine nor ResourceInfo.LoadImage runs, and the
                /// exception passes straight out of this getter to whoever read FreezeTopRow_16.
                /// </summary>
                public static System.Drawing.Image FreezeTopRow_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036dc0))); }
                }
                /// <summary>
                /// Key 0x00036e16 is the only thing that separates this getter from
                /// FreezeTopRow_16. If a getter is copied to add a new image and its key is left
                /// unchanged, both properties return the image for the same combined path.
                /// </summary>
                public static System.Drawing.Image FreezeTopRow_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036e16))); }
                }
                /// <summary>
                /// RootPath is read on every access and never captured. If its value can change at
                /// run time, the change affects the next read of this getter and of every other
                /// getter in the file, because none of them stores its combined path.
                /// </summary>
                public static System.Drawing.Image GroupRows_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036e6c))); }
                }
                /// <summary>
                /// Worked trace: reading GroupRows_32 calls EncryptedStrings.Get(0x00036ebc),
                /// passes RootPath and that string to PubMethod.Combine, and hands the combined
                /// value to ResourceInfo.LoadImage, whose result becomes the property's value.
                /// </summary>
                public static System.Drawing.Image GroupRows_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036ebc))); }
                }
                /// <summary>
                /// System.Drawing.Image implements IDisposable. This getter neither disposes the
                /// value it returns nor records it anywhere, so whether the caller must dispose
                /// HideDetail_16 depends on what ResourceInfo.LoadImage returns.
                /// </summary>
                public static System.Drawing.Image HideDetail_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036f0c))); }
                }
                /// <summary>
                /// Key 0x00036f5e is one step above HideDetail_16's key 0x00036f0c, in line with
                /// the rising order of keys through this class.
                /// </summary>
                public static System.Drawing.Image HideDetail_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036f5e))); }
                }
                /// <summary>
                /// InsertCells_16 takes key 0x00036fb0 and otherwise runs the same three calls as
                /// its neighbours. A failure from PubMethod.Combine, such as one caused by an
                /// unusable RootPath, is raised here before ResourceInfo.LoadImage is reached.
                /// </summary>
                public static System.Drawing.Image InsertCells_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00036fb0))); }
                }
                /// <summary>
                /// Like every property in the file, InsertCells_32 has only a get accessor, so
                /// callers cannot assign an image through it; the only way to change its result is
                /// through RootPath or the string stored under key 0x00037004.
                /// </summary>
                public static System.Drawing.Image InsertCells_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037004))); }
                }
                /// <summary>
                /// InsertColumns_16 and InsertColumns_32 use keys 0x00037058 and 0x000370b0. Their
                /// getters are otherwise identical.
                /// </summary>
                public static System.Drawing.Image InsertColumns_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037058))); }
                }
                public static System.Drawing.Image InsertColumns_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000370b0))); }
                }
                /// <summary>
                /// InsertRows_16 passes 0x00037108 to EncryptedStrings.Get. Reading it has no side
                /// effect in this file beyond the three calls; any caching, logging or file access
                /// happens inside those callees.
                /// </summary>
                public static System.Drawing.Image InsertRows_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037108))); }
                }
                public static System.Drawing.Image InsertRows_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003715a))); }
                }
                /// <summary>
                /// InsertSheet_16 uses key 0x000371ac, and its partner InsertSheet_32 uses
                /// 0x00037200.
                /// </summary>
                public static System.Drawing.Image InsertSheet_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000371ac))); }
                }
                public static System.Drawing.Image InsertSheet_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037200))); }
                }
                /// <summary>
                /// NameManager_16 (0x00037254) and NameManager_32 (0x000372a8) form the next pair
                /// in Spreadsheet, and their keys continue the rising order.
                /// </summary>
                public static System.Drawing.Image NameManager_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037254))); }
                }
                public static System.Drawing.Image NameManager_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000372a8))); }
                }
                /// <summary>
                /// ProtectSheet_16 reads key 0x000372fc. Several threads may read these properties
                /// at once, because the getters hold no state of their own; any thread-safety
                /// concerns belong to RootPath and to the three callees.
                /// </summary>
                public static System.Drawing.Image ProtectSheet_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000372fc))); }
                }
                public static System.Drawing.Image ProtectSheet_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037352))); }
                }
                /// <summary>
                /// ProtectWorkbook_16 uses 0x000373a8 and ProtectWorkbook_32 uses 0x00037404.
                /// </summary>
                public static System.Drawing.Image ProtectWorkbook_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000373a8))); }
                }
                public static System.Drawing.Image ProtectWorkbook_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037404))); }
                }
                /// <summary>
                /// ShowDetail_16 (0x00037460) and ShowDetail_32 (0x000374b2) follow the same chain
                /// as HideDetail_16 and HideDetail_32 and differ from them only in their keys.
                /// </summary>
                public static System.Drawing.Image ShowDetail_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037460))); }
                }
                public static System.Drawing.Image ShowDetail_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000374b2))); }
                }
                /// <summary>
                /// Sutotal_16 takes key 0x00037504 and Sutotal_32 takes 0x00037550. The property
                /// names are part of the public surface, so renaming them changes what callers must
                /// write.
                /// </summary>
                public static System.Drawing.Image Sutotal_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037504))); }
                }
                public static System.Drawing.Image Sutotal_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037550))); }
                }
                /// <summary>
                /// UnfreezePanes_16 uses 0x0003759c. It is a separate property from FreezePanes_16,
                /// with its own key, so each one loads from its own combined path.
                /// </summary>
                public static System.Drawing.Image UnfreezePanes_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003759c))); }
                }
                public static System.Drawing.Image UnfreezePanes_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000375f4))); }
                }
                /// <summary>
                /// UngroupRows_16 (0x0003764c) and UngroupRows_32 (0x000376a0) sit next to each
                /// other in key order, as every pair in Spreadsheet does.
                /// </summary>
                public static System.Drawing.Image UngroupRows_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003764c))); }
                }
                public static System.Drawing.Image UngroupRows_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000376a0))); }
                }
                /// <summary>
                /// UseInFormula_16 passes 0x000376f4 to EncryptedStrings.Get.
                /// </summary>
                public static System.Drawing.Image UseInFormula_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000376f4))); }
                }
                /// <summary>
                /// UseInFormula_32 ends Spreadsheet with key 0x0003774a, the highest key in that
                /// class. Support continues from there.
                /// </summary>
                public static System.Drawing.Image UseInFormula_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003774a))); }
                }
            }
            /// <summary>
            /// Support is not declared partial, unlike Spreadsheet and ToolboxItems, so all of its
            /// members sit in this one declaration. It holds fourteen _16/_32 pairs whose keys rise
            /// from 0x000377a0 to 0x00037f30. Every getter follows the same RootPath, Combine and
            /// LoadImage chain.
            /// </summary>
            public static class Support
            {
                /// <summary>
                /// Worked trace: reading Article_16 evaluates RootPath, then
                /// EncryptedStrings.Get(0x000377a0), then PubMethod.Combine of the two, and returns
                /// ResourceInfo.LoadImage of the combined value. Support reaches RootPath through
                /// the same enclosing classes that Spreadsheet uses.
                /// </summary>
                public static System.Drawing.Image Article_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000377a0))); }
                }
                public static System.Drawing.Image Article_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000377e4))); }
                }
                /// <summary>
                /// BreakingChange_16 uses 0x00037828 and BreakingChange_32 uses 0x0003787a.
                /// </summary>
                public static System.Drawing.Image BreakingChange_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037828))); }
                }
                public static System.Drawing.Image BreakingChange_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003787a))); }
                }
                /// <summary>
                /// Example_16 (0x000378cc) and Example_32 (0x00037910) are read in exactly the same
                /// way as their neighbours.
                /// </summary>
                public static System.Drawing.Image Example_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000378cc))); }
                }
                public static System.Drawing.Image Example_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037910))); }
                }
                /// <summary>
                /// Feature_16 takes key 0x00037954 and Feature_32 takes 0x00037998.
                /// </summary>
                public static System.Drawing.Image Feature_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037954))); }
                }
                public static System.Drawing.Image Feature_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037998))); }
                }
                /// <summary>
                /// Index_16 uses 0x000379dc and Index_32 uses 0x00037a1c, so the keys still rise in
                /// declaration order inside Support.
                /// </summary>
                public static System.Drawing.Image Index_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000379dc))); }
                }
                public static System.Drawing.Image Index_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037a1c))); }
                }
                /// <summary>
                /// Info_16 reads 0x00037a5c. As elsewhere, its result comes entirely from the three
                /// callees, so two properties return the same image only if their keys produce the
                /// same combined path.
                /// </summary>
                public static System.Drawing.Image Info_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037a5c))); }
                }
                public static System.Drawing.Image Info_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037a9a))); }
                }
                /// <summary>
                /// Issue_16 (0x00037ad8) and Issue_32 (0x00037b18) form the next pair.
                /// </summary>
                public static System.Drawing.Image Issue_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037ad8))); }
                }
                public static System.Drawing.Image Issue_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037b18))); }
                }
                /// <summary>
                /// KnowledgeBaseArticle_16 uses 0x00037b58 and its _32 partner uses 0x00037bb6.
                /// </summary>
                public static System.Drawing.Image KnowledgeBaseArticle_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037b58))); }
                }
                public static System.Drawing.Image KnowledgeBaseArticle_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037bb6))); }
                }
                /// <summary>
                /// PackageProduct_16 passes 0x00037c14. Product_16 and Product_32, which follow,
                /// have their own keys, 0x00037cb8 and 0x00037cfc, so the two pairs resolve
                /// independently.
                /// </summary>
                public static System.Drawing.Image PackageProduct_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037c14))); }
                }
                public static System.Drawing.Image PackageProduct_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037c66))); }
                }
                public static System.Drawing.Image Product_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037cb8))); }
                }
                public static System.Drawing.Image Product_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037cfc))); }
                }
                /// <summary>
                /// Question_16 (0x00037d40) and Question_32 (0x00037d86) are next in key order.
                /// </summary>
                public static System.Drawing.Image Question_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037d40))); }
                }
                public static System.Drawing.Image Question_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037d86))); }
                }
                /// <summary>
                /// Suggestion_16 uses 0x00037dcc and Suggestion_32 uses 0x00037e16.
                /// </summary>
                public static System.Drawing.Image Suggestion_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037dcc))); }
                }
                public static System.Drawing.Image Suggestion_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037e16))); }
                }
                /// <summary>
                /// Template_16 takes key 0x00037e60 and Template_32 takes 0x00037ea6.
                /// </summary>
                public static System.Drawing.Image Template_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037e60))); }
                }
                public static System.Drawing.Image Template_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037ea6))); }
                }
                public static System.Drawing.Image Version_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037eec))); }
                }
                /// <summary>
                /// Version_32 closes Support with key 0x00037f30. Tasks picks up the sequence at
                /// 0x00037f74.
                /// </summary>
                public static System.Drawing.Image Version_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037f30))); }
                }
            }
            /// <summary>
            /// Tasks is not declared partial, so its four _16/_32 pairs are its whole member list.
            /// Their keys run from 0x00037f74 to 0x0003812e, and each getter follows the same chain
            /// as those in Support.
            /// </summary>
            public static class Tasks
            {
                /// <summary>
                /// EditTask_16 uses 0x00037f74 and EditTask_32 uses 0x00037fb6.
                /// </summary>
                public static System.Drawing.Image EditTask_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037f74))); }
                }
                public static System.Drawing.Image EditTask_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037fb6))); }
                }
                /// <summary>
                /// NewTask_16 (0x00037ff8) and NewTask_32 (0x00038038) resolve through their own
                /// keys, which are separate from EditTask's.
                /// </summary>
                public static System.Drawing.Image NewTask_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00037ff8))); }
                }
                public static System.Drawing.Image NewTask_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00038038))); }
                }
                /// <summary>
                /// Status_16 reads 0x00038078 and Status_32 reads 0x000380b6. Any exception from
                /// the callees surfaces at the point where the property is read.
                /// </summary>
                public static System.Drawing.Image Status_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00038078))); }
                }
                public static System.Drawing.Image Status_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000380b6))); }
                }
                /// <summary>
                /// Task_16 uses 0x000380f4 and Task_32 uses 0x0003812e, the last key in Tasks.
                /// </summary>
                public static System.Drawing.Image Task_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000380f4))); }
                }
                public static System.Drawing.Image Task_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003812e))); }
                }
            }
            public static partial class ToolboxItems
            {
                /// <summary>
                /// ToolboxItems is declared partial. Its keys continue the file's rising order, and
                /// Barcode2_16 starts at 0x00038168.
                /// </summary>
                public static System.Drawing.Image Barcode2_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x00038168))); }
                }
                /// <summary>
                /// Barcode2_32 uses key 0x000381ba and otherwise repeats Barcode2_16's chain.
                /// </summary>
                public static System.Drawing.Image Barcode2_32
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x000381ba))); }
                }
                /// <summary>
                /// Chart2_16 uses key 0x0003820c, the highest key in the file. Like every getter
                /// here, it returns whatever ResourceInfo.LoadImage produces for RootPath combined
                /// with that key's string.
                /// </summary>
                public static System.Drawing.Image Chart2_16
                {
                    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncryptedStrings.Get(0x0003820c))); }
                }
            }
        }
    }
}
