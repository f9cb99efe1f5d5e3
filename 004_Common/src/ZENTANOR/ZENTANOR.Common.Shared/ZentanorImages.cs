/*
 * Exposes image files as static read-only properties, grouped by folder into nested static classes
 * (Grid, History, Layout, Mail) under ZentanorImages.Images. Each getter builds a relative path of
 * the form Images\<Folder>\<Name>_<N>x<N>.png, joins it to ZentanorImages.RootPath through
 * PubMethod.Combine, and returns whatever ResourceInfo.LoadImage gives back for that path. Nothing
 * is stored here: each property read repeats both the combine and the load, so two reads of the
 * same property make two LoadImage calls. Every property has a partner, one ending in _16 and one
 * in _32, that differs only in the size written into its file name.
 */
namespace ZENTANOR.Common.Shared
{
    using System.Drawing;
    using System.Runtime.CompilerServices;

    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Grid
            {
                // Properties
                public static Image ColumnAutoWidth_16
                {
                    // NoInlining stops the JIT from folding this getter into its caller. Each read
                    // therefore runs as a real method call, and if LoadImage throws, the getter
                    // shows up as its own frame in the stack trace. Every getter in this file
                    // carries the same attribute.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\ColumnAutoWidth_16x16.png"));
                }

                /// <summary>
                /// The suffix maps straight to the file size. ColumnAutoWidth_32 reads RootPath
                /// joined with Images\Grid\ColumnAutoWidth_32x32.png, while ColumnAutoWidth_16
                /// above reads the _16x16 file in the same folder.
                /// </summary>
                public static Image ColumnAutoWidth_32
                {
                    // The path is a verbatim (@) string, so each backslash is a literal character
                    // and not an escape. How the separators are treated when the relative part is
                    // joined to RootPath depends on PubMethod.Combine.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\ColumnAutoWidth_32x32.png"));
                }

                /// <summary>
                /// ColumnWidth and ColumnAutoWidth name separate files. No property here derives
                /// its image from another; each getter reads exactly one file.
                /// </summary>
                public static Image ColumnWidth_16
                {
                    // There is no backing field. A caller that needs the same image many times can
                    // keep the returned Image itself, because reading the property inside a loop
                    // would call LoadImage on every pass.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\ColumnWidth_16x16.png"));
                }

                public static Image ColumnWidth_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\ColumnWidth_32x32.png"));
                }

                /// <summary>
                /// The size is typed into each path literal, not computed from a parameter.
                /// Supporting a third size for CustomizeGrid would mean adding another property
                /// with its own literal.
                /// </summary>
                public static Image CustomizeGrid_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\CustomizeGrid_16x16.png"));
                }

                /// <summary>
                /// The 32 variant differs from CustomizeGrid_16 only in the 32x32 part of the file
                /// name. The folder and base name are the same.
                /// </summary>
                public static Image CustomizeGrid_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\CustomizeGrid_32x32.png"));
                }

                /// <summary>
                /// FitNone and FitToContent form two separate pairs, each reading its own file from
                /// the Grid folder.
                /// </summary>
                public static Image FitNone_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FitNone_16x16.png"));
                }

                public static Image FitNone_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FitNone_32x32.png"));
                }

                public static Image FitToContent_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FitToContent_16x16.png"));
                }

                public static Image FitToContent_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FitToContent_32x32.png"));
                }

                /// <summary>
                /// FixedWidth2 and FixedWidth read different files. The 2 is part of the base file
                /// name, not a size or an index, so FixedWidth2_16 loads FixedWidth2_16x16.png.
                /// </summary>
                public static Image FixedWidth2_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FixedWidth2_16x16.png"));
                }

                public static Image FixedWidth2_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FixedWidth2_32x32.png"));
                }

                /// <summary>
                /// FixedWidth_16 reads FixedWidth_16x16.png. The underscore sits right after the
                /// base name, so this path cannot collide with the FixedWidth2 files above.
                /// </summary>
                public static Image FixedWidth_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FixedWidth_16x16.png"));
                }

                public static Image FixedWidth_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FixedWidth_32x32.png"));
                }

                public static Image FloatindWidth_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FloatindWidth_16x16.png"));
                }

                public static Image FloatindWidth_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\FloatingWidth_32x32.png"));
                }

                /// <summary>
                /// The GridBandedRows pair starts the run of properties whose names begin with
                /// Grid. Their relative paths still start with Images\Grid\, because the whole path
                /// is spelled out in each literal.
                /// </summary>
                public static Image GridBandedRows_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridBandedRows_16x16.png"));
                }

                public static Image GridBandedRows_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridBandedRows_32x32.png"));
                }

                /// <summary>
                /// This property reads GridHeaders_16x16.png, not a file named GridColumnHeader.
                /// The literal path, not the property name, decides which file is loaded, so
                /// renaming the property leaves the image unchanged.
                /// </summary>
                public static Image GridColumnHeader_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridHeaders_16x16.png"));
                }

                /// <summary>
                /// The 32 variant reads GridColumns_32x32.png, a different base name from its 16
                /// partner's GridHeaders. The two sizes are tied together only by the property
                /// names.
                /// </summary>
                public static Image GridColumnHeader_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridColumns_32x32.png"));
                }

                /// <summary>
                /// GridHorizontalLines and GridVerticalLines (further down) are separate pairs from
                /// the HorizontalGridlines and VerticalGridlines sets. Each reads its own file.
                /// </summary>
                public static Image GridHorizontalLines_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridHorizontalLines_16x16.png"));
                }

                public static Image GridHorizontalLines_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridHorizontalLines_32x32.png"));
                }

                /// <summary>
                /// The property is spelled Gridlines, while the file name in the literal is
                /// GridLines. The two strings are independent, and the getter uses the literal as
                /// written.
                /// </summary>
                public static Image Gridlines_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridLines_16x16.png"));
                }

                public static Image Gridlines_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridLines_32x32.png"));
                }

                /// <summary>
                /// GridMergeCells follows the same load-per-read pattern; nothing here caches the
                /// image.
                /// </summary>
                public static Image GridMergeCells_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridMergeCells_16x16.png"));
                }

                public static Image GridMergeCells_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridMergeCells_32x32.png"));
                }

                public static Image GridVerticalLines_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridVerticalLines_16x16.png"));
                }

                public static Image GridVerticalLines_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\GridVerticalLines_32x32.png"));
                }

                /// <summary>
                /// Grid_16 lives in the Grid class, yet its path still names the Grid folder
                /// explicitly. Class nesting adds nothing to the path; only the literal and
                /// RootPath do.
                /// </summary>
                public static Image Grid_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Grid_16x16.png"));
                }

                public static Image Grid_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Grid_32x32.png"));
                }

                /// <summary>
                /// The HorizontalGridlines set has four variants (MajorMinor, Major, Minor, None),
                /// each in both sizes, which makes eight properties that each read their own file.
                /// </summary>
                public static Image HorizontalGridlinesMajorMinor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajorMinor_16x16.png"));
                }

                public static Image HorizontalGridlinesMajorMinor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajorMinor_32x32.png"));
                }

                /// <summary>
                /// HorizontalGridlinesMajor_16 reads HorizontalGridlinesMajor_16x16.png. The
                /// MajorMinor file above has a distinct name, so the two variants never share an
                /// image.
                /// </summary>
                public static Image HorizontalGridlinesMajor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajor_16x16.png"));
                }

                public static Image HorizontalGridlinesMajor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajor_32x32.png"));
                }

                public static Image HorizontalGridlinesMinor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMinor_16x16.png"));
                }

                public static Image HorizontalGridlinesMinor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMinor_32x32.png"));
                }

                /// <summary>
                /// The None variant is a real file like the others. This getter does not return
                /// null or an empty image in place of a missing line style.
                /// </summary>
                public static Image HorizontalGridlinesNone_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesNone_16x16.png"));
                }

                public static Image HorizontalGridlinesNone_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesNone_32x32.png"));
                }

                /// <summary>
                /// Pivot is the only pivot image pair in the Grid class. It follows the same
                /// RootPath-plus-literal pattern as every other getter.
                /// </summary>
                public static Image Pivot_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Pivot_16x16.png"));
                }

                /// <summary>
                /// Worked example: Pivot_32 evaluates PubMethod.Combine(ZentanorImages.RootPath,
                /// "Images\Grid\Pivot_32x32.png") and passes that result to ResourceInfo.LoadImage.
                /// Any change to RootPath affects this and every other property at once.
                /// </summary>
                public static Image Pivot_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Pivot_32x32.png"));
                }

                /// <summary>
                /// The VerticalGridlines set mirrors the horizontal one, with the same four
                /// variants in two sizes. The names differ only in the Vertical prefix.
                /// </summary>
                public static Image VerticalGridlinesMajorMinor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajorMinor_16x16.png"));
                }

                public static Image VerticalGridlinesMajorMinor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajorMinor_32x32.png"));
                }

                public static Image VerticalGridlinesMajor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajor_16x16.png"));
                }

                public static Image VerticalGridlinesMajor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajor_32x32.png"));
                }

                public static Image VerticalGridlinesMinor_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMinor_16x16.png"));
                }

                public static Image VerticalGridlinesMinor_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMinor_32x32.png"));
                }

                /// <summary>
                /// VerticalGridlinesNone_16 pairs with VerticalGridlinesNone_32 below. Both read
                /// files from the same Grid folder as the rest of this class.
                /// </summary>
                public static Image VerticalGridlinesNone_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesNone_16x16.png"));
                }

                public static Image VerticalGridlinesNone_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesNone_32x32.png"));
                }

                /// <summary>
                /// WordWrap is the last pair in the Grid class. Its files sit in the same
                /// Images\Grid folder as the line and width images.
                /// </summary>
                public static Image WordWrap_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\WordWrap_16x16.png"));
                }

                /// <summary>
                /// The final Grid getter. Because Grid is declared partial, other declarations of
                /// it may add more properties, and they share no state with these.
                /// </summary>
                public static Image WordWrap_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\WordWrap_32x32.png"));
                }
            }

            /// <summary>
            /// History is not declared partial, so by the language rules every member it has is
            /// declared here. Its getters read from the Images\History folder.
            /// </summary>
            public static class History
            {
                // Properties
                public static Image HistoryItem_16
                {
                    // Same NoInlining getter shape as in Grid. Each read joins RootPath with
                    // Images\History\HistoryItem_16x16.png and loads that file.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\HistoryItem_16x16.png"));
                }

                public static Image HistoryItem_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\HistoryItem_32x32.png"));
                }

                /// <summary>
                /// Redo and Undo are separate pairs, each reading its own file. Neither image is
                /// built from the other, for example by mirroring.
                /// </summary>
                public static Image Redo_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Redo_16x16.png"));
                }

                public static Image Redo_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Redo_32x32.png"));
                }

                /// <summary>
                /// Undo_16 reads Undo_16x16.png from the History folder. It calls LoadImage on
                /// every read, just like the Grid properties.
                /// </summary>
                public static Image Undo_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Undo_16x16.png"));
                }

                /// <summary>
                /// Undo_32 is the last History property. The class holds three pairs: HistoryItem,
                /// Redo and Undo.
                /// </summary>
                public static Image Undo_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Undo_32x32.png"));
                }
            }

            /// <summary>
            /// Layout is also non-partial, so its six properties (three names, two sizes each) are
            /// its complete member list. All of them read from Images\Layout.
            /// </summary>
            public static class Layout
            {
                // Properties
                public static Image FlowLayout_16
                {
                    // FlowLayout_16 joins RootPath with Images\Layout\FlowLayout_16x16.png. As
                    // elsewhere, nothing is cached between reads.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\FlowLayout_16x16.png"));
                }

                public static Image FlowLayout_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\FlowLayout_32x32.png"));
                }

                /// <summary>
                /// StackedLayout and TableLayout follow FlowLayout's pattern exactly; only the base
                /// file name changes.
                /// </summary>
                public static Image StackedLayout_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\StackedLayout_16x16.png"));
                }

                public static Image StackedLayout_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\StackedLayout_32x32.png"));
                }

                /// <summary>
                /// TableLayout_16 reads TableLayout_16x16.png from the Layout folder, using the
                /// same RootPath as every other group.
                /// </summary>
                public static Image TableLayout_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\TableLayout_16x16.png"));
                }

                public static Image TableLayout_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\TableLayout_32x32.png"));
                }
            }

            public static partial class Mail
            {
                // Properties
                public static Image Announcement_16
                {
                    // Mail is declared partial like Grid, so other declarations may add members to
                    // it. The ones here read from Images\Mail using the same load-per-read
                    // pattern.
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Announcement_16x16.png"));
                }

                public static Image Announcement_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Announcement_32x32.png"));
                }

                /// <summary>
                /// Attachment and Attach, just below, are different base names and so read
                /// different files. Picking the wrong property silently loads the other image.
                /// </summary>
                public static Image Attachment_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attachment_16x16.png"));
                }

                public static Image Attachment_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attachment_32x32.png"));
                }

                /// <summary>
                /// Attach_16 reads Attach_16x16.png. Its name shares a prefix with Attachment, but
                /// the underscore after Attach keeps the two file names distinct.
                /// </summary>
                public static Image Attach_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attach_16x16.png"));
                }

                public static Image Attach_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attach_32x32.png"));
                }

                /// <summary>
                /// Contact and EditContact are separate pairs. EditContact is its own file, not a
                /// Contact image with an overlay added in code.
                /// </summary>
                public static Image Contact_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Contact_16x16.png"));
                }

                public static Image Contact_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Contact_32x32.png"));
                }

                /// <summary>
                /// EditContact_16 joins RootPath with Images\Mail\EditContact_16x16.png and returns
                /// LoadImage's result unchanged.
                /// </summary>
                public static Image EditContact_16
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditContact_16x16.png"));
                }

                /// <summary>
                /// EditContact_32 is the last property here. Like every getter in this file, it
                /// returns a fresh LoadImage result on each read and keeps no reference to it.
                /// </summary>
                public static Image EditContact_32
                {
                    [MethodImpl(MethodImplOptions.NoInlining)]
                    get => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditContact_32x32.png"));
                }
            }
        }
    }
}
