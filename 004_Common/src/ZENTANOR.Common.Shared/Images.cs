/*
 * Exposes image resources as static read-only properties, grouped into nested classes for reports,
 * saving, colour scales and scheduling. Every getter builds a resource name of the form
 * "Images.<Group>.<Name>_<N>x<N>.png" and joins it to RootPath through PubMethod.Combine. It then
 * hands that path to ResourceInfo.LoadImage and returns whatever Image that call produces. Nothing
 * in these classes stores the result, so each property read repeats the lookup and load. The
 * NoInlining attribute on each getter keeps it as a separate method call rather than letting the
 * JIT fold it into its caller.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Reports
            {
                /// <summary>
                /// The _16 suffix of a property selects the 16x16 file and _32 selects the 32x32
                /// file; the two members of a pair differ only in that part of the string. For
                /// example, DeleteHeader_16 passes RootPath and
                /// "Images.Reports.DeleteHeader_16x16.png" to PubMethod.Combine, and
                /// DeleteHeader_32 passes the same text with 32x32.
                /// </summary>
                public static Image DeleteHeader_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.DeleteHeader_16x16.png")); } }
                /// <summary>
                /// Reading this property twice calls ResourceInfo.LoadImage twice. Whether the two
                /// reads yield the same Image, and who disposes it, depends on LoadImage and the
                /// caller, not on this class.
                /// </summary>
                public static Image DeleteHeader_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.DeleteHeader_32x32.png")); } }

                /// <summary>
                /// The string literal is the only link between the property and its file, so it
                /// must match the embedded resource name exactly, including the "Images.Reports"
                /// segment. Renaming the property alone leaves the lookup unchanged, while editing
                /// the string alone makes the getter ask for a different resource.
                /// </summary>
                public static Image DesignReport_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.DesignReport_16x16.png")); } }
                public static Image DesignReport_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.DesignReport_32x32.png")); } }

                /// <summary>
                /// The [MethodImpl(MethodImplOptions.NoInlining)] attribute applies only to the get
                /// accessor it annotates. A new property written without it would be open to JIT
                /// inlining, unlike its neighbours.
                /// </summary>
                public static Image EditPageHF_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EditPageHF_16x16.png")); } }
                public static Image EditPageHF_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EditPageHF_32x32.png")); } }

                /// <summary>
                /// Each report image here comes as a pair of 16 and 32 properties whose resource
                /// strings share the same stem and differ only in the size part.
                /// </summary>
                public static Image EmptyParagraphSeparator_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EmptyParagraphSeparator_16x16.png")); } }
                public static Image EmptyParagraphSeparator_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EmptyParagraphSeparator_32x32.png")); } }

                public static Image EmptyTableRowSeparator_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EmptyTableRowSeparator_16x16.png")); } }
                public static Image EmptyTableRowSeparator_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.EmptyTableRowSeparator_32x32.png")); } }

                /// <summary>
                /// GroupFieldCollection resolves to "Images.Reports.GroupFieldCollection_16x16.png"
                /// or the 32x32 file under RootPath. The property name and file stem are identical
                /// here, as they are for every entry in Reports.
                /// </summary>
                public static Image GroupFieldCollection_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupFieldCollection_16x16.png")); } }
                public static Image GroupFieldCollection_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupFieldCollection_32x32.png")); } }

                /// <summary>
                /// GroupFooter and GroupHeader are separate resources with separate files; the
                /// getters share no code beyond the common LoadImage and Combine calls.
                /// </summary>
                public static Image GroupFooter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupFooter_16x16.png")); } }
                public static Image GroupFooter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupFooter_32x32.png")); } }

                public static Image GroupHeader_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupHeader_16x16.png")); } }
                public static Image GroupHeader_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.GroupHeader_32x32.png")); } }

                public static Image InsertFooter_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.InsertFooter_16x16.png")); } }
                public static Image InsertFooter_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.InsertFooter_32x32.png")); } }

                public static Image InsertHeader_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.InsertHeader_16x16.png")); } }
                public static Image InsertHeader_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.InsertHeader_32x32.png")); } }

                /// <summary>
                /// None is an ordinary entry: the getter has no special branch for it and loads
                /// "Images.Reports.None_16x16.png" or the 32x32 file like any other image.
                /// </summary>
                public static Image None_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.None_16x16.png")); } }
                public static Image None_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.None_32x32.png")); } }

                public static Image Parameters_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Parameters_16x16.png")); } }
                public static Image Parameters_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Parameters_32x32.png")); } }

                public static Image Report_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Report_16x16.png")); } }
                public static Image Report_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Report_32x32.png")); } }

                /// <summary>
                /// Separator closes the Reports list; like every getter in this class, it returns
                /// the LoadImage result directly without checking it.
                /// </summary>
                public static Image Separator_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Separator_16x16.png")); } }
                public static Image Separator_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Reports.Separator_32x32.png")); } }
            }
            /// <summary>
            /// Save is declared without partial, unlike Reports and Scheduling, so C# does not let
            /// its members be spread over another declaration. Every Save image property has to
            /// live in this class body.
            /// </summary>
            public static class Save
            {
                /// <summary>
                /// Save images resolve under the "Images.Save" prefix. SaveAll_32, for example,
                /// passes RootPath and "Images.Save.SaveAll_32x32.png" to PubMethod.Combine.
                /// </summary>
                public static Image SaveAll_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAll_16x16.png")); } }
                public static Image SaveAll_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAll_32x32.png")); } }

                /// <summary>
                /// SaveAndClose, SaveAndNew, SaveAs, SaveDialog and SaveTo each map to their own
                /// file stem. The property and resource names match exactly, so a new entry follows
                /// the same name-to-string rule.
                /// </summary>
                public static Image SaveAndClose_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAndClose_16x16.png")); } }
                public static Image SaveAndClose_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAndClose_32x32.png")); } }

                public static Image SaveAndNew_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAndNew_16x16.png")); } }
                public static Image SaveAndNew_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAndNew_32x32.png")); } }

                public static Image SaveAs_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAs_16x16.png")); } }
                public static Image SaveAs_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveAs_32x32.png")); } }

                public static Image SaveDialog_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveDialog_16x16.png")); } }
                public static Image SaveDialog_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveDialog_32x32.png")); } }

                public static Image SaveTo_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveTo_16x16.png")); } }
                public static Image SaveTo_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.SaveTo_32x32.png")); } }

                /// <summary>
                /// Save_16 and Save_32 use the bare stem "Save", so their resource names repeat the
                /// group name: "Images.Save.Save_16x16.png" and "Images.Save.Save_32x32.png".
                /// </summary>
                public static Image Save_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.Save_16x16.png")); } }
                public static Image Save_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Save.Save_32x32.png")); } }
            }
            /// <summary>
            /// Scales, like Save, is not partial, so all of its members must be declared here. Its
            /// images are looked up under the "Images.Scales" prefix.
            /// </summary>
            public static class Scales
            {
                /// <summary>
                /// The colour order in a name is part of the resource name. BlueWhiteRed_16 loads
                /// "Images.Scales.BlueWhiteRed_16x16.png", while RedWhiteBlue_16 further down loads
                /// a different file.
                /// </summary>
                public static Image BlueWhiteRed_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.BlueWhiteRed_16x16.png")); } }
                public static Image BlueWhiteRed_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.BlueWhiteRed_32x32.png")); } }

                /// <summary>
                /// The property GeenYellow and its resource string use the same spelling. The
                /// lookup depends only on the string, so that text has to match the embedded file
                /// name as it stands.
                /// </summary>
                public static Image GeenYellow_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GeenYellow_16x16.png")); } }
                public static Image GeenYellow_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GeenYellow_32x32.png")); } }

                public static Image GreenWhiteRed_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenWhiteRed_16x16.png")); } }
                public static Image GreenWhiteRed_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenWhiteRed_32x32.png")); } }

                public static Image GreenWhite_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenWhite_16x16.png")); } }
                public static Image GreenWhite_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenWhite_32x32.png")); } }

                /// <summary>
                /// GreenYellowRed and RedYellowGreen are distinct resources for the same reason as
                /// the blue and red pairs: the colour order is part of each file stem.
                /// </summary>
                public static Image GreenYellowRed_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenYellowRed_16x16.png")); } }
                public static Image GreenYellowRed_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.GreenYellowRed_32x32.png")); } }

                public static Image RedWhiteBlue_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhiteBlue_16x16.png")); } }
                public static Image RedWhiteBlue_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhiteBlue_32x32.png")); } }

                public static Image RedWhiteGreen_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhiteGreen_16x16.png")); } }
                public static Image RedWhiteGreen_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhiteGreen_32x32.png")); } }

                /// <summary>
                /// The two-colour scales RedWhite and WhiteRed likewise resolve to separate files,
                /// "Images.Scales.RedWhite_..." and "Images.Scales.WhiteRed_...", each in 16x16 and
                /// 32x32.
                /// </summary>
                public static Image RedWhite_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhite_16x16.png")); } }
                public static Image RedWhite_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedWhite_32x32.png")); } }

                public static Image RedYellowGreen_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedYellowGreen_16x16.png")); } }
                public static Image RedYellowGreen_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.RedYellowGreen_32x32.png")); } }

                public static Image WhiteGreen_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.WhiteGreen_16x16.png")); } }
                public static Image WhiteGreen_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.WhiteGreen_32x32.png")); } }

                public static Image WhiteRed_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.WhiteRed_16x16.png")); } }
                public static Image WhiteRed_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.WhiteRed_32x32.png")); } }

                /// <summary>
                /// YellowGreen is the last Scales entry and follows the same pattern, with no
                /// fallback if the named resource cannot be loaded.
                /// </summary>
                public static Image YellowGreen_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.YellowGreen_16x16.png")); } }
                public static Image YellowGreen_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scales.YellowGreen_32x32.png")); } }
            }
            public static partial class Scheduling
            {
                /// <summary>
                /// Scheduling images resolve under "Images.Scheduling". Because Scheduling is
                /// partial, C# allows more of its members to be declared in other partial
                /// declarations of the same nested class.
                /// </summary>
                public static Image Appointment_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.Appointment_16x16.png")); } }
                public static Image Appointment_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.Appointment_32x32.png")); } }

                /// <summary>
                /// Calendar_16 traces to PubMethod.Combine(RootPath,
                /// "Images.Scheduling.Calendar_16x16.png"), and that result goes straight to
                /// ResourceInfo.LoadImage.
                /// </summary>
                public static Image Calendar_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.Calendar_16x16.png")); } }
                public static Image Calendar_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.Calendar_32x32.png")); } }

                /// <summary>
                /// No getter here catches exceptions or checks the returned value, so any exception
                /// from Combine or LoadImage propagates to the caller. A null returned by LoadImage
                /// is likewise passed back unchanged.
                /// </summary>
                public static Image CellsAutoHeight_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.CellsAutoHeight_16x16.png")); } }
                public static Image CellsAutoHeight_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, "Images.Scheduling.CellsAutoHeight_32x32.png")); } }
            }
        }
    }
}
