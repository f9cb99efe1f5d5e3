/*
 * Exposes a tree of static image properties, nested by icon set and category, each of which ties
 * one fixed relative PNG path to an Image. On every read, a getter joins ZentanorImages.RootPath
 * with its relative path through PubMethod.Combine, passes the result to ResourceInfo.LoadImage
 * and returns whatever that call yields. No getter stores anything, so caching and ownership of
 * the returned Image rest with LoadImage and the caller. Apart from RootPath the classes share no
 * state, so properties can be read in any order and from any nesting level.
 */
using System.Drawing;







using System.Runtime.CompilerServices;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Shared

{
    public static partial class ZentanorImages

    {

        public static partial class Office2013

        {

            public static partial class Reports

            {

                /// <summary>
                /// The nested class path matches the folder path in the literal: Office2013.Reports
                /// maps to "Office2013/Reports/". Members here are sorted by name, with each _16
                /// entry before its _32 entry. Within this declaration, AddGroupHeader is the one
                /// Reports name that has only a 32-pixel property.
                /// </summary>
                public static Image AddGroupHeader_32

                {

                    // MethodImpl NoInlining stops the JIT from inlining this getter into its
                    // callers. Every read therefore runs as its own call, which evaluates RootPath
                    // again and calls LoadImage again.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/AddGroupHeader_32x32.png")); }

                }

                /// <summary>
                /// Worked example: reading AddHeader_16 evaluates PubMethod.Combine(RootPath,
                /// "Office2013/Reports/AddHeader_16x16.png") and returns LoadImage's result for
                /// that combined string.
                /// </summary>
                public static Image AddHeader_16

                {

                    // Nothing is cached here, so code that reads this property twice makes two
                    // LoadImage calls. Keep the result in a local when the same image is needed
                    // more than once.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/AddHeader_16x16.png")); }

                }

                public static Image AddHeader_32

                {

                    // Only this string literal links the property name to the file name. If the
                    // PNG or the property is renamed without editing the literal, the code still
                    // compiles, and the mismatch surfaces only when LoadImage runs.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/AddHeader_32x32.png")); }

                }

                /// <summary>
                /// The _16 suffix on a property maps to _16x16 in the file name, and _32 maps to
                /// _32x32.
                /// </summary>
                public static Image ConvertToParagraphs_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/ConvertToParagraphs_16x16.png")); }

                }

                /// <summary>
                /// A new size must keep the NxN suffix in the literal in step with the _N suffix on
                /// the property. For example, ConvertToParagraphs_32 reads
                /// ConvertToParagraphs_32x32.png.
                /// </summary>
                public static Image ConvertToParagraphs_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/ConvertToParagraphs_32x32.png")); }

                }

                /// <summary>
                /// Every relative literal in this file uses forward slashes. How that part is
                /// joined to RootPath, including any separator placed between them, is decided by
                /// PubMethod.Combine and not here.
                /// </summary>
                public static Image DeleteFooter_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteFooter_16x16.png")); }

                }

                public static Image DeleteFooter_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteFooter_32x32.png")); }

                }

                /// <summary>
                /// Image implements IDisposable. The getter keeps no reference to what LoadImage
                /// returns, so it never disposes it. Whether the caller must dispose it depends on
                /// how LoadImage creates or shares the object.
                /// </summary>
                public static Image DeleteGroupFooter_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteGroupFooter_16x16.png")); }

                }

                public static Image DeleteGroupFooter_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteGroupFooter_32x32.png")); }

                }

                /// <summary>
                /// RootPath is read each time the getter runs rather than captured once. The
                /// combined path therefore reflects whatever RootPath holds at the moment of the
                /// read.
                /// </summary>
                public static Image DeleteGroupHeader_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteGroupHeader_16x16.png")); }

                }

                public static Image DeleteGroupHeader_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteGroupHeader_32x32.png")); }

                }

                public static Image DeleteHeader_16

                {

                    // The getter contains no try or catch. Any exception from PubMethod.Combine or
                    // LoadImage, such as one for a bad path or an unreadable file, propagates
                    // straight out of this property to the caller.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteHeader_16x16.png")); }

                }

                public static Image DeleteHeader_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/DeleteHeader_32x32.png")); }

                }

                /// <summary>
                /// EditPageHF is used as it stands in both the property name and the file name. The
                /// literal has to match the file's spelling exactly, because nothing here
                /// normalises or checks it.
                /// </summary>
                public static Image EditPageHF_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EditPageHF_16x16.png")); }

                }

                public static Image EditPageHF_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EditPageHF_32x32.png")); }

                }

                /// <summary>
                /// A getter has no parameters, so each read of EmptyParagraphSeparator_16 asks
                /// LoadImage for exactly the same combined path, given an unchanged RootPath.
                /// </summary>
                public static Image EmptyParagraphSeparator_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EmptyParagraphSeparator_16x16.png")); }

                }

                public static Image EmptyParagraphSeparator_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EmptyParagraphSeparator_32x32.png")); }

                }

                public static Image EmptyTableRowSeparator_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EmptyTableRowSeparator_16x16.png")); }

                }

                public static Image EmptyTableRowSeparator_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/EmptyTableRowSeparator_32x32.png")); }

                }

                /// <summary>
                /// Only the category folder and the file stem vary between entries. Combine,
                /// LoadImage and the RootPath prefix are the same for every property in Reports.
                /// </summary>
                public static Image GroupFieldCollection_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupFieldCollection_16x16.png")); }

                }

                public static Image GroupFieldCollection_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupFieldCollection_32x32.png")); }

                }

                public static Image GroupFooter_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupFooter_16x16.png")); }

                }

                public static Image GroupFooter_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupFooter_32x32.png")); }

                }

                public static Image GroupHeader_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupHeader_16x16.png")); }

                }

                public static Image GroupHeader_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/GroupHeader_32x32.png")); }

                }

                public static Image InsertFooter_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/InsertFooter_16x16.png")); }

                }

                public static Image InsertFooter_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/InsertFooter_32x32.png")); }

                }

                public static Image InsertHeader_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/InsertHeader_16x16.png")); }

                }

                public static Image InsertHeader_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/InsertHeader_32x32.png")); }

                }

                /// <summary>
                /// The getter gives this name no special treatment. None_16 loads None_16x16.png
                /// along the same path as every other entry.
                /// </summary>
                public static Image None_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/None_16x16.png")); }

                }

                public static Image None_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/None_32x32.png")); }

                }

                public static Image Parameters_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Parameters_16x16.png")); }

                }

                public static Image Parameters_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Parameters_32x32.png")); }

                }

                /// <summary>
                /// To add a Reports image, copy a neighbouring property and change three things
                /// together: the property name, the file stem and the size suffix in the literal.
                /// </summary>
                public static Image Report_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Report_16x16.png")); }

                }

                public static Image Report_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Report_32x32.png")); }

                }

                public static Image Separator_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Separator_16x16.png")); }

                }

                public static Image Separator_32

                {

                    // Separator_32 closes the Reports class. Its literal, like its siblings', is
                    // combined with RootPath only at read time, so the file is not touched until
                    // the property is accessed.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Reports/Separator_32x32.png")); }

                }

            }



            /// <summary>
            /// Save is not declared partial, unlike the classes around it. Every member of
            /// ZentanorImages.Office2013.Save must therefore be in this one declaration, and adding
            /// a part elsewhere requires marking this declaration partial as well.
            /// </summary>
            public static class Save

            {

                public static Image SaveAll_16

                {

                    // Save entries resolve under "Office2013/Save/". For example, SaveAll_16
                    // becomes Combine(RootPath, "Office2013/Save/SaveAll_16x16.png").
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAll_16x16.png")); }

                }

                public static Image SaveAll_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAll_32x32.png")); }

                }

                public static Image SaveAndClose_16

                {

                    // Moving an image to a different category means changing both the enclosing
                    // class and the folder segment of the literal. Otherwise the class path and
                    // the folder path no longer match.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAndClose_16x16.png")); }

                }

                public static Image SaveAndClose_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAndClose_32x32.png")); }

                }

                public static Image SaveAndNew_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAndNew_16x16.png")); }

                }

                public static Image SaveAndNew_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAndNew_32x32.png")); }

                }

                /// <summary>
                /// As static properties, these need no instance and can be read directly, for
                /// example as ZentanorImages.Office2013.Save.SaveAs_16.
                /// </summary>
                public static Image SaveAs_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAs_16x16.png")); }

                }

                public static Image SaveAs_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveAs_32x32.png")); }

                }

                public static Image SaveDialog_16

                {

                    // SaveDialog_16 and SaveDialog_32 refer to separate files, so each call loads
                    // a single fixed size. Nothing here scales one size into the other.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveDialog_16x16.png")); }

                }

                public static Image SaveDialog_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveDialog_32x32.png")); }

                }

                public static Image SaveTo_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveTo_16x16.png")); }

                }

                public static Image SaveTo_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/SaveTo_32x32.png")); }

                }

                /// <summary>
                /// Save_16 and Save_32 come after SaveTo because '_' (0x5F) sorts after 'T' (0x54)
                /// in ordinal order. The bare name still maps directly to Save_16x16.png and
                /// Save_32x32.png.
                /// </summary>
                public static Image Save_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/Save_16x16.png")); }

                }

                public static Image Save_32

                {

                    // Save_32 is the last member of the non-partial Save class. A new Save image
                    // has to be added inside this class body.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Save/Save_32x32.png")); }

                }

            }



            public static partial class Scheduling

            {

                /// <summary>
                /// Scheduling is partial, like Reports, so other declarations may add members to
                /// the same class. Names must stay unique across all parts, or the build fails with
                /// a duplicate-member error.
                /// </summary>
                public static Image Calendar_16

                {

                    // Worked example: Calendar_16 evaluates Combine(RootPath,
                    // "Office2013/Scheduling/Calendar_16x16.png") and returns what LoadImage
                    // produces for that path.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/Calendar_16x16.png")); }

                }

                public static Image Calendar_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/Calendar_32x32.png")); }

                }

                /// <summary>
                /// CellsAutoHeight_16 and CellsAutoHeight_32 are independent getters. Reading one
                /// never loads the other, so a caller pays only for the size it requests.
                /// </summary>
                public static Image CellsAutoHeight_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/CellsAutoHeight_16x16.png")); }

                }

                public static Image CellsAutoHeight_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/CellsAutoHeight_32x32.png")); }

                }

                public static Image DayView_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/DayView_16x16.png")); }

                }

                public static Image DayView_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/DayView_32x32.png")); }

                }

                public static Image MonthView_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/MonthView_16x16.png")); }

                }

                public static Image MonthView_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/MonthView_32x32.png")); }

                }

                public static Image Recurrence_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/Recurrence_16x16.png")); }

                }

                public static Image Recurrence_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/Recurrence_32x32.png")); }

                }

                /// <summary>
                /// Each property is a separate public member. Removing or renaming one, such as
                /// ShowWorkTimeOnly_16, breaks every caller that references it by name at compile
                /// time, while the PNG file itself is never checked by the compiler.
                /// </summary>
                public static Image ShowWorkTimeOnly_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/ShowWorkTimeOnly_16x16.png")); }

                }

                public static Image ShowWorkTimeOnly_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/ShowWorkTimeOnly_32x32.png")); }

                }

                public static Image SnapToCells_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SnapToCells_16x16.png")); }

                }

                public static Image SnapToCells_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SnapToCells_32x32.png")); }

                }

                public static Image SplitAppointment_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SplitAppointment_16x16.png")); }

                }

                public static Image SplitAppointment_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SplitAppointment_32x32.png")); }

                }

                /// <summary>
                /// The literal repeats the property name exactly, SwitchTimeScalesTo plus the size
                /// suffix. This one-to-one naming lets the file be found by searching for the
                /// property name.
                /// </summary>
                public static Image SwitchTimeScalesTo_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SwitchTimeScalesTo_16x16.png")); }

                }

                public static Image SwitchTimeScalesTo_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/SwitchTimeScalesTo_32x32.png")); }

                }

                /// <summary>
                /// TimeLineView sorts before Time_16 because 'L' (0x4C) comes before '_' (0x5F) in
                /// ordinal order, which keeps the Time entry at the end of the class.
                /// </summary>
                public static Image TimeLineView_16

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/TimeLineView_16x16.png")); }

                }

                public static Image TimeLineView_32

                {

                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/TimeLineView_32x32.png")); }

                }

                /// <summary>
                /// Within this declaration, Time is the one Scheduling name with only a 16-pixel
                /// property. Code that needs a 32-pixel Time image has no member here to read.
                /// </summary>
                public static Image Time_16

                {

                    // As everywhere in this file, the result depends only on RootPath and this
                    // literal. The file Time_16x16.png is not opened until this getter actually
                    // runs.
                    [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Office2013/Scheduling/Time_16x16.png")); }

                }

            }

        }

    }

}
