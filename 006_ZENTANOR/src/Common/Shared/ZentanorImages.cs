using System;
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            public static partial class Mail
            {
                /// <summary>Send to Excel Spreadsheet</summary>
                /// <returns>An Image object representing the SendXLS32x32 image</returns>
                public static Image SendXLS_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Mail\SendXLS_32x32.png")); } }
                /// <summary>Send</summary>
                /// <returns>An Image object representing the Send_16x16 image</returns>
                public static Image Send_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Mail\Send_16x16.png")); } }
                /// <summary>Send</summary>
                /// <returns>An Image object representing the Send_32x32 image</returns>
                public static Image Send_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Mail\Send_32x32.png")); } }
            }

            /// <summary>
            /// Icons that fit no other group, each kept as a 16x16 and 32x32 pair. This class is
            /// not partial, unlike Mail and Reports, so all of its members must stay in this
            /// declaration; a second "partial class Miscellaneous" in another file would not
            /// compile. Every getter builds the path and calls ResourceInfo.LoadImage on each read,
            /// and stores nothing. Two reads of Colors_16 therefore mean two LoadImage calls, and
            /// any reuse of a loaded image can only come from inside ResourceInfo. RootPath is not
            /// declared here; it is reached through the enclosing classes. The relative part always
            /// starts with "Office2013\" and then the name of this nested class. A file moved on
            /// disk needs its literal changed here, because nothing ties the string to the class
            /// name at compile time. Wizard_16 and Wizard_32 carry the caption "Code Wizard", so
            /// search by file stem rather than by caption.
            /// </summary>
            public static class Miscellaneous
            {
                /// <summary>Colors</summary>
                /// <returns>An Image object representing the Colors_16x16 image</returns>
                public static Image Colors_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Colors_16x16.png")); } }
                /// <summary>Colors</summary>
                /// <returns>An Image object representing the Colors_32x32 image</returns>
                public static Image Colors_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Colors_32x32.png")); } }
                /// <summary>Comment</summary>
                /// <returns>An Image object representing the Comment_16x16 image</returns>
                public static Image Comment_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Comment_16x16.png")); } }
                /// <summary>Comment</summary>
                /// <returns>An Image object representing the Comment_32x32 image</returns>
                public static Image Comment_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Comment_32x32.png")); } }
                /// <summary>Content</summary>
                /// <returns>An Image object representing the Content_16x16 image</returns>
                public static Image Content_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Content_16x16.png")); } }
                /// <summary>Content</summary>
                /// <returns>An Image object representing the Content_32x32 image</returns>
                public static Image Content_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Content_32x32.png")); } }
                /// <summary>Country</summary>
                /// <returns>An Image object representing the Country_16x16 image</returns>
                public static Image Country_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Country_16x16.png")); } }
                /// <summary>Country</summary>
                /// <returns>An Image object representing the Country_32x32 image</returns>
                public static Image Country_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Country_32x32.png")); } }
                /// <summary>Currency</summary>
                /// <returns>An Image object representing the Currency_16x16 image</returns>
                public static Image Currency_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Currency_16x16.png")); } }
                /// <summary>Currency</summary>
                /// <returns>An Image object representing the Currency_32x32 image</returns>
                public static Image Currency_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Currency_32x32.png")); } }
                /// <summary>Design</summary>
                /// <returns>An Image object representing the Design_16x16 image</returns>
                public static Image Design_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Design_16x16.png")); } }
                /// <summary>Design</summary>
                /// <returns>An Image object representing the Design_32x32 image</returns>
                public static Image Design_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Design_32x32.png")); } }
                /// <summary>Highlight Active Elements</summary>
                /// <returns>An Image object representing the HighlightActiveElements_16x16 image</returns>
                public static Image HighlightActiveElements_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\HighlightActiveElements_16x16.png")); } }
                /// <summary>Highlight Active Elements</summary>
                /// <returns>An Image object representing the HighlightActiveElements_32x32 image</returns>
                public static Image HighlightActiveElements_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\HighlightActiveElements_32x32.png")); } }
                /// <summary>Language</summary>
                /// <returns>An Image object representing the Language_16x16 image</returns>
                public static Image Language_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Language_16x16.png")); } }
                /// <summary>Language</summary>
                /// <returns>An Image object representing the Language_32x32 image</returns>
                public static Image Language_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Language_32x32.png")); } }
                /// <summary>Palette</summary>
                /// <returns>An Image object representing the Palette_16x16 image</returns>
                public static Image Palette_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Palette_16x16.png")); } }
                /// <summary>Palette</summary>
                /// <returns>An Image object representing the Palette_32x32 image</returns>
                public static Image Palette_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Palette_32x32.png")); } }
                /// <summary>Publish</summary>
                /// <returns>An Image object representing the Publish_16x16 image</returns>
                public static Image Publish_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Publish_16x16.png")); } }
                /// <summary>Publish</summary>
                /// <returns>An Image object representing the Publish_32x32 image</returns>
                public static Image Publish_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Publish_32x32.png")); } }
                /// <summary>Video</summary>
                /// <returns>An Image object representing the Video_16x16 image</returns>
                public static Image Video_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Video_16x16.png")); } }
                /// <summary>Video</summary>
                /// <returns>An Image object representing the Video_32x32 image</returns>
                public static Image Video_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Video_32x32.png")); } }
                /// <summary>View On Web</summary>
                /// <returns>An Image object representing the ViewOnWeb_16x16 image</returns>
                public static Image ViewOnWeb_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\ViewOnWeb_16x16.png")); } }
                /// <summary>View On Web</summary>
                /// <returns>An Image object representing the ViewOnWeb_32x32 image</returns>
                public static Image ViewOnWeb_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\ViewOnWeb_32x32.png")); } }
                /// <summary>Windows</summary>
                /// <returns>An Image object representing the Windows_16x16 image</returns>
                public static Image Windows_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Windows_16x16.png")); } }
                /// <summary>Windows</summary>
                /// <returns>An Image object representing the Windows_32x32 image</returns>
                public static Image Windows_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Windows_32x32.png")); } }
                /// <summary>Code Wizard</summary>
                /// <returns>An Image object representing the Wizard_16x16 image</returns>
                public static Image Wizard_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Wizard_16x16.png")); } }
                /// <summary>Code Wizard</summary>
                /// <returns>An Image object representing the Wizard_32x32 image</returns>
                public static Image Wizard_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Miscellaneous\Wizard_32x32.png")); } }
            }

            /// <summary>
            /// Navigation arrows and bars, eight images, each as a 16x16 and 32x32 pair. The
            /// property suffix _16 maps to a file ending "_16x16.png" and _32 to "_32x32.png";
            /// adding a size means adding the file under the same name pattern and another
            /// property. Backward/Forward and Previous/Next are separate files, so pairs that look
            /// alike are not interchangeable. The strings are verbatim (@), so the backslashes are
            /// passed on literally. As a regular string, a sequence such as "\N" in "\Navigation"
            /// would be read as an escape and would not compile. This class is not partial, so its
            /// members cannot be spread over other files.
            /// </summary>
            public static class Navigation
            {
                /// <summary>Backward</summary>
                /// <returns>An Image object representing the Backward_16x16 image</returns>
                public static Image Backward_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Backward_16x16.png")); } }
                /// <summary>Backward</summary>
                /// <returns>An Image object representing the Backward_32x32 image</returns>
                public static Image Backward_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Backward_32x32.png")); } }
                /// <summary>Document Map</summary>
                /// <returns>An Image object representing the DocumentMap_16x16 image</returns>
                public static Image DocumentMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\DocumentMap_16x16.png")); } }
                /// <summary>Document Map</summary>
                /// <returns>An Image object representing the DocumentMap_32x32 image</returns>
                public static Image DocumentMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\DocumentMap_32x32.png")); } }
                /// <summary>Forward</summary>
                /// <returns>An Image object representing the Forward_16x16 image</returns>
                public static Image Forward_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Forward_16x16.png")); } }
                /// <summary>Forward</summary>
                /// <returns>An Image object representing the Forward_32x32 image</returns>
                public static Image Forward_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Forward_32x32.png")); } }
                /// <summary>Home</summary>
                /// <returns>An Image object representing the Home_16x16 image</returns>
                public static Image Home_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Home_16x16.png")); } }
                /// <summary>Home</summary>
                /// <returns>An Image object representing the Home_32x32 image</returns>
                public static Image Home_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Home_32x32.png")); } }
                /// <summary>Navigation Bar</summary>
                /// <returns>An Image object representing the NavigationBar_16x16 image</returns>
                public static Image NavigationBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\NavigationBar_16x16.png")); } }
                /// <summary>Navigation Bar</summary>
                /// <returns>An Image object representing the NavigationBar_32x32 image</returns>
                public static Image NavigationBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\NavigationBar_32x32.png")); } }
                /// <summary>Next</summary>
                /// <returns>An Image object representing the Next_16x16 image</returns>
                public static Image Next_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Next_16x16.png")); } }
                /// <summary>Next</summary>
                /// <returns>An Image object representing the Next_32x32 image</returns>
                public static Image Next_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Next_32x32.png")); } }
                /// <summary>Previous</summary>
                /// <returns>An Image object representing the Previous_16x16 image</returns>
                public static Image Previous_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Previous_16x16.png")); } }
                /// <summary>Previous</summary>
                /// <returns>An Image object representing the Previous_32x32 image</returns>
                public static Image Previous_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Previous_32x32.png")); } }
                /// <summary>Up</summary>
                /// <returns>An Image object representing the Up_16x16 image</returns>
                public static Image Up_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Up_16x16.png")); } }
                /// <summary>Up</summary>
                /// <returns>An Image object representing the Up_32x32 image</returns>
                public static Image Up_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Navigation\Up_32x32.png")); } }
            }

            /// <summary>
            /// Page layout and paper icons. Three rules here differ from the other groups.
            /// PageOrientationLandscape and PageOrientationPortrait exist only at 32x32, so there
            /// is no _16 property to pair with them. The PaperKind_ entries carry no size suffix at
            /// all; their property name equals the file stem, as in PaperKind_A4 for
            /// "PaperKind_A4.png". All eight PaperKind summaries read "Paper Kind", so only the
            /// name tells A3, A4, A5, A6, Executive, Legal, Letter and Tabloid apart. Members are
            /// ordered by ordinal file name, which explains why PageOrientationLandscape_32 comes
            /// before PageOrientation_16: 'L' is 0x4C and '_' is 0x5F, so any uppercase letter
            /// sorts before the underscore. For the same reason PaperKind_ comes before PaperSize_.
            /// This class is not partial.
            /// </summary>
            public static class Pages
            {
                /// <summary>Page Break</summary>
                /// <returns>An Image object representing the InsertPageBreak_16x16 image</returns>
                public static Image InsertPageBreak_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\InsertPageBreak_16x16.png")); } }
                /// <summary>Page Break</summary>
                /// <returns>An Image object representing the InsertPageBreak_32x32 image</returns>
                public static Image InsertPageBreak_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\InsertPageBreak_32x32.png")); } }
                /// <summary>Multiple Pages</summary>
                /// <returns>An Image object representing the MultiplePages_16x16 image</returns>
                public static Image MultiplePages_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\MultiplePages_16x16.png")); } }
                /// <summary>Multiple Pages</summary>
                /// <returns>An Image object representing the MultiplePages_32x32 image</returns>
                public static Image MultiplePages_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\MultiplePages_32x32.png")); } }
                /// <summary>Page Margins</summary>
                /// <returns>An Image object representing the PageMargins_16x16 image</returns>
                public static Image PageMargins_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageMargins_16x16.png")); } }
                /// <summary>Page Margins</summary>
                /// <returns>An Image object representing the PageMargins_32x32 image</returns>
                public static Image PageMargins_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageMargins_32x32.png")); } }
                /// <summary>Page Orientation landscape</summary>
                /// <returns>An Image object representing the PageOrientationLandscape_32x32 image</returns>
                public static Image PageOrientationLandscape_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageOrientationLandscape_32x32.png")); } }
                /// <summary>Page Orientation portrait</summary>
                /// <returns>An Image object representing the PageOrientationPortrait_32x32 image</returns>
                public static Image PageOrientationPortrait_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageOrientationPortrait_32x32.png")); } }
                /// <summary>Page Orientation</summary>
                /// <returns>An Image object representing the PageOrientation_16x16 image</returns>
                public static Image PageOrientation_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageOrientation_16x16.png")); } }
                /// <summary>Page Orientation</summary>
                /// <returns>An Image object representing the PageOrientation_32x32 image</returns>
                public static Image PageOrientation_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PageOrientation_32x32.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_A3 image</returns>
                public static Image PaperKind_A3 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_A3.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_A4 image</returns>
                public static Image PaperKind_A4 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_A4.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_A5 image</returns>
                public static Image PaperKind_A5 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_A5.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_A6 image</returns>
                public static Image PaperKind_A6 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_A6.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_Executive image</returns>
                public static Image PaperKind_Executive { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_Executive.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_Legal image</returns>
                public static Image PaperKind_Legal { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_Legal.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_Letter image</returns>
                public static Image PaperKind_Letter { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_Letter.png")); } }
                /// <summary>Paper Kind</summary>
                /// <returns>An Image object representing the PaperKind_Tabloid image</returns>
                public static Image PaperKind_Tabloid { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperKind_Tabloid.png")); } }
                /// <summary>Paper Size</summary>
                /// <returns>An Image object representing the PaperSize_16x16 image</returns>
                public static Image PaperSize_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperSize_16x16.png")); } }
                /// <summary>Paper Size</summary>
                /// <returns>An Image object representing the PaperSize_32x32 image</returns>
                public static Image PaperSize_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Pages\PaperSize_32x32.png")); } }
            }

            /// <summary>
            /// People, roles and group icons, each as a 16x16 and 32x32 pair. AssignToMe and
            /// AssignTo are distinct files, and AssignToMe comes first because the list keeps
            /// ordinal file-name order: 'M' (0x4D) sorts before '_' (0x5F). PublicFix_16 and
            /// PublicFix_32 carry the caption "Public Folder" while the file and property are named
            /// PublicFix. The property name must keep matching the file stem, not the caption, or
            /// the lookup string and the name drift apart. Each read goes back to
            /// ResourceInfo.LoadImage, as in the other groups. This class is not partial, so new
            /// people icons go into this declaration.
            /// </summary>
            public static class People
            {
                /// <summary>Assign To Me</summary>
                /// <returns>An Image object representing the AssignToMe_16x16 image</returns>
                public static Image AssignToMe_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\AssignToMe_16x16.png")); } }
                /// <summary>Assign To Me</summary>
                /// <returns>An Image object representing the AssignToMe_32x32 image</returns>
                public static Image AssignToMe_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\AssignToMe_32x32.png")); } }
                /// <summary>Assign To...</summary>
                /// <returns>An Image object representing the AssignTo_16x16 image</returns>
                public static Image AssignTo_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\AssignTo_16x16.png")); } }
                /// <summary>Assign To...</summary>
                /// <returns>An Image object representing the AssignTo_32x32 image</returns>
                public static Image AssignTo_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\AssignTo_32x32.png")); } }
                /// <summary>Customer</summary>
                /// <returns>An Image object representing the Customer_16x16 image</returns>
                public static Image Customer_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Customer_16x16.png")); } }
                /// <summary>Customer</summary>
                /// <returns>An Image object representing the Customer_32x32 image</returns>
                public static Image Customer_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Customer_32x32.png")); } }
                /// <summary>Employee</summary>
                /// <returns>An Image object representing the Employee_16x16 image</returns>
                public static Image Employee_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Employee_16x16.png")); } }
                /// <summary>Employee</summary>
                /// <returns>An Image object representing the Employee_32x32 image</returns>
                public static Image Employee_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Employee_32x32.png")); } }
                /// <summary>Public Folder</summary>
                /// <returns>An Image object representing the PublicFix_16x16 image</returns>
                public static Image PublicFix_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\PublicFix_16x16.png")); } }
                /// <summary>Public Folder</summary>
                /// <returns>An Image object representing the PublicFix_32x32 image</returns>
                public static Image PublicFix_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\PublicFix_32x32.png")); } }
                /// <summary>Role</summary>
                /// <returns>An Image object representing the Role_16x16 image</returns>
                public static Image Role_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Role_16x16.png")); } }
                /// <summary>Role</summary>
                /// <returns>An Image object representing the Role_32x32 image</returns>
                public static Image Role_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Role_32x32.png")); } }
                /// <summary>Team</summary>
                /// <returns>An Image object representing the Team_16x16 image</returns>
                public static Image Team_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Team_16x16.png")); } }
                /// <summary>Team</summary>
                /// <returns>An Image object representing the Team_32x32 image</returns>
                public static Image Team_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\Team_32x32.png")); } }
                /// <summary>User Group</summary>
                /// <returns>An Image object representing the UserGroup_16x16 image</returns>
                public static Image UserGroup_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\UserGroup_16x16.png")); } }
                /// <summary>User Group</summary>
                /// <returns>An Image object representing the UserGroup_32x32 image</returns>
                public static Image UserGroup_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\People\UserGroup_32x32.png")); } }
            }

            /// <summary>
            /// Print icons, four images as 16x16 and 32x32 pairs. Captions and file stems do not
            /// line up one to one. Print_16 and Print_32 load "Print_NNxNN.png" but are captioned
            /// "Quick Print". The image captioned "Print" is PrintDialog, and "Print Preview" is
            /// Preview. Choose by property name and the file it names. PrintDialog and PrintViaPDF
            /// come before Print_ for the same ordinal reason as elsewhere: 'D' and 'V' sort before
            /// '_'. This class is not partial.
            /// </summary>
            public static class Print
            {
                /// <summary>Print Preview</summary>
                /// <returns>An Image object representing the Preview_16x16 image</returns>
                public static Image Preview_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\Preview_16x16.png")); } }
                /// <summary>Print Preview</summary>
                /// <returns>An Image object representing the Preview_32x32 image</returns>
                public static Image Preview_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\Preview_32x32.png")); } }
                /// <summary>Print</summary>
                /// <returns>An Image object representing the PrintDialog_16x16 image</returns>
                public static Image PrintDialog_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\PrintDialog_16x16.png")); } }
                /// <summary>Print</summary>
                /// <returns>An Image object representing the PrintDialog_32x32 image</returns>
                public static Image PrintDialog_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\PrintDialog_32x32.png")); } }
                /// <summary>Print via PDF</summary>
                /// <returns>An Image object representing the PrintViaPDF_16x16 image</returns>
                public static Image PrintViaPDF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\PrintViaPDF_16x16.png")); } }
                /// <summary>Print via PDF</summary>
                /// <returns>An Image object representing the PrintViaPDF_32x32 image</returns>
                public static Image PrintViaPDF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\PrintViaPDF_32x32.png")); } }
                /// <summary>Quick Print</summary>
                /// <returns>An Image object representing the Print_16x16 image</returns>
                public static Image Print_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\Print_16x16.png")); } }
                /// <summary>Quick Print</summary>
                /// <returns>An Image object representing the Print_32x32 image</returns>
                public static Image Print_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Print\Print_32x32.png")); } }
            }

            /// <summary>
            /// Development-related icons, sixteen images, each as a 16x16 and 32x32 pair. Several
            /// captions differ from their file stems: Scripts is captioned "Customization",
            /// ForceTesting is "Test Settings", ShowTestReport is "Test Report" and VB is "Visual
            /// Basic .NET". The property name always follows the file stem, and the caption never
            /// affects which file is loaded. ProjectDirectory and ProjectFile come before
            /// Project_16 because the list keeps ordinal file-name order, with letters sorting
            /// before '_'. A new entry needs both the PNG under "Office2013\Programming\" and a
            /// property whose literal spells that file name exactly. Each getter calls
            /// ResourceInfo.LoadImage on every read, with no field in between. This class is not
            /// partial, so every member belongs in this one declaration.
            /// </summary>
            public static class Programming
            {
                /// <summary>Bug Report</summary>
                /// <returns>An Image object representing the BugReport_16x16 image</returns>
                public static Image BugReport_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\BugReport_16x16.png")); } }
                /// <summary>Bug Report</summary>
                /// <returns>An Image object representing the BugReport_32x32 image</returns>
                public static Image BugReport_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\BugReport_32x32.png")); } }
                /// <summary>Build</summary>
                /// <returns>An Image object representing the Build_16x16 image</returns>
                public static Image Build_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Build_16x16.png")); } }
                /// <summary>Build</summary>
                /// <returns>An Image object representing the Build_32x32 image</returns>
                public static Image Build_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Build_32x32.png")); } }
                /// <summary>CSharp</summary>
                /// <returns>An Image object representing the CSharp_16x16 image</returns>
                public static Image CSharp_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\CSharp_16x16.png")); } }
                /// <summary>CSharp</summary>
                /// <returns>An Image object representing the CSharp_32x32 image</returns>
                public static Image CSharp_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\CSharp_32x32.png")); } }
                /// <summary>Test Settings</summary>
                /// <returns>An Image object representing the ForceTesting_16x16 image</returns>
                public static Image ForceTesting_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ForceTesting_16x16.png")); } }
                /// <summary>Test Settings</summary>
                /// <returns>An Image object representing the ForceTesting_32x32 image</returns>
                public static Image ForceTesting_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ForceTesting_32x32.png")); } }
                /// <summary>ID</summary>
                /// <returns>An Image object representing the IDE_16x16 image</returns>
                public static Image IDE_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\IDE_16x16.png")); } }
                /// <summary>ID</summary>
                /// <returns>An Image object representing the IDE_32x32 image</returns>
                public static Image IDE_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\IDE_32x32.png")); } }
                /// <summary>Operating System</summary>
                /// <returns>An Image object representing the OperatingSystem_16x16 image</returns>
                public static Image OperatingSystem_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\OperatingSystem_16x16.png")); } }
                /// <summary>Operating System</summary>
                /// <returns>An Image object representing the OperatingSystem_32x32 image</returns>
                public static Image OperatingSystem_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\OperatingSystem_32x32.png")); } }
                /// <summary>Programming Language</summary>
                /// <returns>An Image object representing the ProgrammingLanguage_16x16 image</returns>
                public static Image ProgrammingLanguage_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProgrammingLanguage_16x16.png")); } }
                /// <summary>Programming Language</summary>
                /// <returns>An Image object representing the ProgrammingLanguage_32x32 image</returns>
                public static Image ProgrammingLanguage_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProgrammingLanguage_32x32.png")); } }
                /// <summary>Project Directory</summary>
                /// <returns>An Image object representing the ProjectDirectory_16x16 image</returns>
                public static Image ProjectDirectory_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProjectDirectory_16x16.png")); } }
                /// <summary>Project Directory</summary>
                /// <returns>An Image object representing the ProjectDirectory_32x32 image</returns>
                public static Image ProjectDirectory_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProjectDirectory_32x32.png")); } }
                /// <summary>Project File</summary>
                /// <returns>An Image object representing the ProjectFile_16x16 image</returns>
                public static Image ProjectFile_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProjectFile_16x16.png")); } }
                /// <summary>Project File</summary>
                /// <returns>An Image object representing the ProjectFile_32x32 image</returns>
                public static Image ProjectFile_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ProjectFile_32x32.png")); } }
                /// <summary>Project</summary>
                /// <returns>An Image object representing the Project_16x16 image</returns>
                public static Image Project_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Project_16x16.png")); } }
                /// <summary>Project</summary>
                /// <returns>An Image object representing the Project_32x32 image</returns>
                public static Image Project_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Project_32x32.png")); } }
                /// <summary>Customization</summary>
                /// <returns>An Image object representing the Scripts_16x16 image</returns>
                public static Image Scripts_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Scripts_16x16.png")); } }
                /// <summary>Customization</summary>
                /// <returns>An Image object representing the Scripts_32x32 image</returns>
                public static Image Scripts_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Scripts_32x32.png")); } }
                /// <summary>Test Report</summary>
                /// <returns>An Image object representing the ShowTestReport_16x16 image</returns>
                public static Image ShowTestReport_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ShowTestReport_16x16.png")); } }
                /// <summary>Test Report</summary>
                /// <returns>An Image object representing the ShowTestReport_32x32 image</returns>
                public static Image ShowTestReport_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\ShowTestReport_32x32.png")); } }
                /// <summary>Solution</summary>
                /// <returns>An Image object representing the Solution_16x16 image</returns>
                public static Image Solution_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Solution_16x16.png")); } }
                /// <summary>Solution</summary>
                /// <returns>An Image object representing the Solution_32x32 image</returns>
                public static Image Solution_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Solution_32x32.png")); } }
                /// <summary>Tag</summary>
                /// <returns>An Image object representing the Tag_16x16 image</returns>
                public static Image Tag_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Tag_16x16.png")); } }
                /// <summary>Tag</summary>
                /// <returns>An Image object representing the Tag_32x32 image</returns>
                public static Image Tag_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Tag_32x32.png")); } }
                /// <summary>Technology</summary>
                /// <returns>An Image object representing the Technology_16x16 image</returns>
                public static Image Technology_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Technology_16x16.png")); } }
                /// <summary>Technology</summary>
                /// <returns>An Image object representing the Technology_32x32 image</returns>
                public static Image Technology_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\Technology_32x32.png")); } }
                /// <summary>Visual Basic .NET</summary>
                /// <returns>An Image object representing the VB_16x16 image</returns>
                public static Image VB_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\VB_16x16.png")); } }
                /// <summary>Visual Basic .NET</summary>
                /// <returns>An Image object representing the VB_32x32 image</returns>
                public static Image VB_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Programming\VB_32x32.png")); } }
            }

            public static partial class Reports
            {
                /// <summary>Add Footer</summary>
                /// <returns>An Image object representing the AddFooter_16x16 image</returns>
                public static Image AddFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddFooter_16x16.png")); } }
                /// <summary>Add Footer</summary>
                /// <returns>An Image object representing the AddFooter_32x32 image</returns>
                public static Image AddFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddFooter_32x32.png")); } }
                /// <summary>Add Group Footer</summary>
                /// <returns>An Image object representing the AddGroupFooter_16x16 image</returns>
                public static Image AddGroupFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddGroupFooter_16x16.png")); } }
                /// <summary>Add Group Footer</summary>
                /// <returns>An Image object representing the AddGroupFooter_32x32 image</returns>
                public static Image AddGroupFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddGroupFooter_32x32.png")); } }
                /// <summary>Add Group Header</summary>
                /// <returns>An Image object representing the AddGroupHeader_16x16 image</returns>
                public static Image AddGroupHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddGroupHeader_16x16.png")); } }
                /// <summary>Add Group Header</summary>
                /// <returns>An Image object representing the AddGroupHeader_32x32 image</returns>
                public static Image AddGroupHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddGroupHeader_32x32.png")); } }
                /// <summary>Add Header</summary>
                /// <returns>An Image object representing the AddHeader_16x16 image</returns>
                public static Image AddHeader_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddHeader_16x16.png")); } }
                /// <summary>Add Header</summary>
                /// <returns>An Image object representing the AddHeader_32x32 image</returns>
                public static Image AddHeader_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\AddHeader_32x32.png")); } }
                /// <summary>Convert to Paragraphs</summary>
                /// <returns>An Image object representing the ConvertToParagraphs_16x16 image</returns>
                public static Image ConvertToParagraphs_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\ConvertToParagraphs_16x16.png")); } }
                /// <summary>Convert to Paragraphs</summary>
                /// <returns>An Image object representing the ConvertToParagraphs_32x32 image</returns>
                public static Image ConvertToParagraphs_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\ConvertToParagraphs_32x32.png")); } }
                /// <summary>Delete Footer</summary>
                /// <returns>An Image object representing the DeleteFooter_16x16 image</returns>
                public static Image DeleteFooter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteFooter_16x16.png")); } }
                /// <summary>Delete Footer</summary>
                /// <returns>An Image object representing the DeleteFooter_32x32 image</returns>
                public static Image DeleteFooter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Reports\DeleteFooter_32x32.png")); } }
            }
        }
    }
}
