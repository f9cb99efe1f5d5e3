/*
 * Exposes read-only static Image properties grouped into the nested classes Arrange, Arrows and
 * BusinessObjects, and each property builds a path and loads an image every time it is read. A
 * getter passes its own integer key to ProtectedStrings.Table.Get, joins the returned string onto
 * RootPath with PubMethod.Combine, and returns whatever ResourceInfo.LoadImage produces for that
 * path. No field holds a loaded image, so two reads of one property mean two calls to LoadImage.
 * The properties share only RootPath and those three calls, and they need no order of reads among
 * themselves.
 */
using System.Drawing;
using System.Resources;
using ZENTANOR.Common.Shared;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Arrange
            {

                /// <summary>
                /// Each getter below has this same shape, and only its integer key decides which
                /// string the table returns and so which path LoadImage receives. To add an image,
                /// copy the shape and give it a new key.
                /// </summary>
                public static System.Drawing.Image TopAndButtom_32
                {
                    // The attribute sits on the get accessor, not on the property, and tells the
                    // JIT to keep this accessor as a method of its own instead of folding its body
                    // into callers.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114078))); }
                }

                /// <summary>
                /// Arguments run innermost first. The table lookup runs, then Combine receives
                /// RootPath and the looked-up string, and only then is LoadImage called with that
                /// combined value.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomCenter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114156))); }
                }

                /// <summary>
                /// In code, the _16 and _32 twins differ only by the key they pass, so they look up
                /// different strings that are combined under the same RootPath.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomCenter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114268))); }
                }

                /// <summary>
                /// No try or catch wraps the chain, so an exception from Get, Combine or LoadImage
                /// reaches the caller of this property unchanged.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomLeft_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114380))); }
                }

                /// <summary>
                /// The result of LoadImage is returned without a null check, so whatever that call
                /// gives back, null included, is what callers see.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomLeft_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114488))); }
                }

                /// <summary>
                /// System.Drawing.Image implements IDisposable. This getter keeps no reference to
                /// what it returns and never disposes it, so any disposal is up to the code that
                /// holds the result.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomRight_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114596))); }
                }

                /// <summary>
                /// Reading this property twice runs the whole lookup and load twice. A caller that
                /// shows the same image many times can read it once and keep the reference.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_BottomRight_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114706))); }
                }

                /// <summary>
                /// The getter only reads RootPath and its constant key and writes nothing, so any
                /// thread safety depends on Get, Combine and LoadImage rather than on this code.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterCenter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114816))); }
                }

                /// <summary>
                /// RootPath is read on every call, so changing it before a read changes the path
                /// this getter builds. Images already returned are not touched by this code.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterCenter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(114928))); }
                }

                /// <summary>
                /// Keys in this file rise in the order the properties are declared, from 114078 in
                /// Arrange to 120360 in BusinessObjects. The code uses each key only as the
                /// argument to Get.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterLeft_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115040))); }
                }

                /// <summary>
                /// The key is a literal, so a wrong key still compiles and only shows up when the
                /// lookup or the load runs.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterLeft_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115148))); }
                }

                /// <summary>
                /// The property is static and has a getter but no setter, so it cannot be assigned.
                /// Its value is worked out anew on each read, not stored.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterRight_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115256))); }
                }

                /// <summary>
                /// The key is the only input that varies. RootPath and the three helper calls are
                /// the same for every property in this class.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_CenterRight_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115366))); }
                }

                /// <summary>
                /// If Combine or LoadImage change how they handle a path, every property here
                /// changes with them, since each one goes through those same two calls.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopCenter_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115476))); }
                }

                /// <summary>
                /// Combine gets RootPath as its first argument and the looked-up string as its
                /// second. Keep that order, because the two values are passed by position.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopCenter_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115582))); }
                }

                /// <summary>
                /// Nothing checks the looked-up string before it is combined, so an empty or null
                /// result from Get is passed to Combine as it is.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopLeft_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115688))); }
                }

                /// <summary>
                /// The return type is the base System.Drawing.Image, so callers receive whatever
                /// concrete Image LoadImage produces, with no cast in this code.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopLeft_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115790))); }
                }

                /// <summary>
                /// Renaming this property breaks callers that use the name but leaves the loaded
                /// image the same, because the path comes from the key and not from the property
                /// name.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopRight_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115892))); }
                }

                /// <summary>
                /// The whole accessor is one expression with no locals. Because it is not inlined,
                /// a debugger or stack trace shows Get, Combine and LoadImage as nested calls under
                /// this accessor's own frame.
                /// </summary>
                public static System.Drawing.Image WithTextWrapping_TopRight_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(115996))); }
                }

                /// <summary>
                /// Removing a property affects only that accessor, since no property here reads
                /// another.
                /// </summary>
                public static System.Drawing.Image WrapText_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116100))); }
                }

                /// <summary>
                /// This is the last member of Arrange. The closing brace below ends that class,
                /// while Images and ZentanorImages stay open around Arrows and BusinessObjects.
                /// </summary>
                public static System.Drawing.Image WrapText_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116170))); }
                }

            }

            /// <summary>
            /// Unlike Arrange and BusinessObjects, this class is not declared partial, so the
            /// twenty properties inside it are its complete member list. Each uses the same key,
            /// path and load chain.
            /// </summary>
            public static class Arrows
            {

                /// <summary>
                /// No key in the file is used twice, because the keys strictly increase. The run
                /// here carries on from where Arrange stops.
                /// </summary>
                public static System.Drawing.Image DoubleFirst_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116240))); }
                }

                /// <summary>
                /// As a static member of a static nested class, this is reached as
                /// ZentanorImages.Images.Arrows.DoubleFirst_32, with no instance to create first.
                /// </summary>
                public static System.Drawing.Image DoubleFirst_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116314))); }
                }

                public static System.Drawing.Image DoubleLast_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116388))); }
                }

                /// <summary>
                /// The class has no static fields or initializers, so the load happens when this
                /// property is read and not when the class is first touched.
                /// </summary>
                public static System.Drawing.Image DoubleLast_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116460))); }
                }

                public static System.Drawing.Image DoubleNext_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116532))); }
                }

                public static System.Drawing.Image DoubleNext_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116604))); }
                }

                /// <summary>
                /// A failed load in one property does not affect the others. Each accessor runs its
                /// own Get, Combine and LoadImage sequence, and this class keeps no cached state.
                /// </summary>
                public static System.Drawing.Image DoublePrev_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116676))); }
                }

                public static System.Drawing.Image DoublePrev_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116748))); }
                }

                public static System.Drawing.Image First_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116820))); }
                }

                /// <summary>
                /// The First and Last pairs are laid out like the Double pairs above. In code, only
                /// their constant keys tell them apart.
                /// </summary>
                public static System.Drawing.Image First_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116882))); }
                }

                public static System.Drawing.Image Last_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(116944))); }
                }

                public static System.Drawing.Image Last_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117004))); }
                }

                /// <summary>
                /// MoveDown and MoveUp follow the pattern unchanged, so whatever Combine requires
                /// of RootPath applies to them as to every other property.
                /// </summary>
                public static System.Drawing.Image MoveDown_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117064))); }
                }

                public static System.Drawing.Image MoveDown_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117132))); }
                }

                public static System.Drawing.Image MoveUp_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117200))); }
                }

                public static System.Drawing.Image MoveUp_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117264))); }
                }

                /// <summary>
                /// Next and Prev keep no state between reads, so they can be read in any order or
                /// skipped without affecting their neighbours.
                /// </summary>
                public static System.Drawing.Image Next_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117328))); }
                }

                public static System.Drawing.Image Next_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117388))); }
                }

                public static System.Drawing.Image Prev_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117448))); }
                }

                /// <summary>
                /// This is the last Arrows member. Its key is the final one before BusinessObjects
                /// starts its own run of larger keys.
                /// </summary>
                public static System.Drawing.Image Prev_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117508))); }
                }

            }

            public static partial class BusinessObjects
            {

                /// <summary>
                /// BusinessObjects uses the same chain as Arrange and Arrows. The BO prefix in the
                /// property names has no effect on what is loaded.
                /// </summary>
                public static System.Drawing.Image BOChangeHistory_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117568))); }
                }

                public static System.Drawing.Image BOChangeHistory_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117670))); }
                }

                public static System.Drawing.Image BOContact2_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117772))); }
                }

                public static System.Drawing.Image BOContact2_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117864))); }
                }

                /// <summary>
                /// BOContact and BOContact2 are separate properties with separate keys, and the
                /// digit in the name plays no part in the lookup.
                /// </summary>
                public static System.Drawing.Image BOContact_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(117956))); }
                }

                public static System.Drawing.Image BOContact_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118046))); }
                }

                public static System.Drawing.Image BOCountry_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118136))); }
                }

                public static System.Drawing.Image BOCountry_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118226))); }
                }

                /// <summary>
                /// Reading this on a UI thread runs LoadImage on that thread, since the getter
                /// neither starts nor hands off any other work.
                /// </summary>
                public static System.Drawing.Image BOCustomer_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118316))); }
                }

                public static System.Drawing.Image BOCustomer_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118408))); }
                }

                public static System.Drawing.Image BODepartment_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118500))); }
                }

                public static System.Drawing.Image BODepartment_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118596))); }
                }

                public static System.Drawing.Image BODetails_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118692))); }
                }

                public static System.Drawing.Image BODetails_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118782))); }
                }

                /// <summary>
                /// Code that compares two reads of this property by reference should not count on
                /// getting the same reference back, since nothing in this getter reuses an earlier
                /// result.
                /// </summary>
                public static System.Drawing.Image BOEmployee_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118872))); }
                }

                public static System.Drawing.Image BOEmployee_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(118964))); }
                }

                public static System.Drawing.Image BOFileAttachment_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119056))); }
                }

                public static System.Drawing.Image BOFileAttachment_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119160))); }
                }

                public static System.Drawing.Image BOFolder_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119264))); }
                }

                public static System.Drawing.Image BOFolder_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119352))); }
                }

                /// <summary>
                /// The key is fixed at compile time, so pointing this property at another image
                /// means changing the literal and rebuilding.
                /// </summary>
                public static System.Drawing.Image BOLocalization_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119440))); }
                }

                public static System.Drawing.Image BOLocalization_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119540))); }
                }

                public static System.Drawing.Image BONote_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119640))); }
                }

                public static System.Drawing.Image BONote_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119724))); }
                }

                /// <summary>
                /// BOOrderItem and BOOrder are two distinct pairs with unrelated literal keys, so
                /// neither property builds its path from the other.
                /// </summary>
                public static System.Drawing.Image BOOrderItem_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119808))); }
                }

                public static System.Drawing.Image BOOrderItem_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119902))); }
                }

                public static System.Drawing.Image BOOrder_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(119996))); }
                }

                public static System.Drawing.Image BOOrder_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(120082))); }
                }

                /// <summary>
                /// A new property can go between existing ones without renumbering its neighbours.
                /// Each key stands alone, and no code here depends on the keys being in order.
                /// </summary>
                public static System.Drawing.Image BOPermission_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(120168))); }
                }

                public static System.Drawing.Image BOPermission_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(120264))); }
                }

                /// <summary>
                /// The last key in the file, 120360, goes through the same Get, Combine and
                /// LoadImage steps as every property above it, with the same lack of caching and
                /// error handling.
                /// </summary>
                public static System.Drawing.Image BOPerson_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, ProtectedStrings.Table.Get(120360))); }
                }

            }

        }
    }
}
