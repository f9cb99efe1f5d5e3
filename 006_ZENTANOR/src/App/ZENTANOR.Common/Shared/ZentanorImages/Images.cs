/*
 * Exposes icon images as static read-only properties, grouped into nested static classes whose
 * names match the subfolders under Images. Every getter passes ZentanorImages.RootPath and a fixed
 * relative file name to PubMethod.Combine, then hands the combined path to ResourceInfo.LoadImage
 * and returns its result unchanged. No field or cache is declared here, so each property read runs
 * both calls again, and the value RootPath holds at that moment decides which file is requested.
 * Nearly every image comes as a pair whose _16 or _32 suffix matches the 16x16 or 32x32 in its
 * file name.
 */
using System;
using System.Drawing;
namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Grid
            {
                /// <summary>
                /// Reading Grid_32 calls PubMethod.Combine(ZentanorImages.RootPath,
                /// "Images\Grid\Grid_32x32.png") and passes the result to ResourceInfo.LoadImage.
                /// The @ prefix makes each backslash a literal separator rather than an escape
                /// sequence. Grid_32 has no Grid_16 partner in this class, so a caller that needs
                /// the small size has to use a different member.
                /// </summary>
                public static Image Grid_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Grid_32x32.png")); } }
                /// <summary>
                /// The horizontal and vertical gridline images follow one scheme: a direction
                /// prefix, then MajorMinor, Major, Minor or None, then the size. Each of these
                /// eight names has both a _16 and a _32 property, which makes sixteen gridline
                /// properties in all.
                /// </summary>
                public static Image HorizontalGridlinesMajorMinor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajorMinor_16x16.png")); } }
                public static Image HorizontalGridlinesMajorMinor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajorMinor_32x32.png")); } }
                /// <summary>
                /// Major and MajorMinor are separate names with separate files.
                /// HorizontalGridlinesMajor_16 requests HorizontalGridlinesMajor_16x16.png and
                /// never the MajorMinor file, even though one name is a prefix of the other.
                /// </summary>
                public static Image HorizontalGridlinesMajor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajor_16x16.png")); } }
                public static Image HorizontalGridlinesMajor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMajor_32x32.png")); } }
                public static Image HorizontalGridlinesMinor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMinor_16x16.png")); } }
                public static Image HorizontalGridlinesMinor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesMinor_32x32.png")); } }
                /// <summary>
                /// The None variants point to files of their own rather than reusing another image,
                /// so each None property depends only on its own file name.
                /// </summary>
                public static Image HorizontalGridlinesNone_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesNone_16x16.png")); } }
                public static Image HorizontalGridlinesNone_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\HorizontalGridlinesNone_32x32.png")); } }
                /// <summary>
                /// Pivot sits in the Grid folder next to the gridline images. The folder segment in
                /// the relative path, not the image's subject, fixes where the file must live under
                /// RootPath.
                /// </summary>
                public static Image Pivot_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Pivot_16x16.png")); } }
                public static Image Pivot_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\Pivot_32x32.png")); } }
                /// <summary>
                /// The vertical set mirrors the horizontal set name for name; only the direction
                /// prefix changes, in both the property and the file name.
                /// </summary>
                public static Image VerticalGridlinesMajorMinor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajorMinor_16x16.png")); } }
                public static Image VerticalGridlinesMajorMinor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajorMinor_32x32.png")); } }
                public static Image VerticalGridlinesMajor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajor_16x16.png")); } }
                public static Image VerticalGridlinesMajor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMajor_32x32.png")); } }
                public static Image VerticalGridlinesMinor_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMinor_16x16.png")); } }
                public static Image VerticalGridlinesMinor_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesMinor_32x32.png")); } }
                public static Image VerticalGridlinesNone_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesNone_16x16.png")); } }
                public static Image VerticalGridlinesNone_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\VerticalGridlinesNone_32x32.png")); } }
                /// <summary>
                /// WordWrap_16 and WordWrap_32 follow the same scheme as every other member here.
                /// The property name and the file name are written separately, so renaming the
                /// property leaves the requested file unchanged.
                /// </summary>
                public static Image WordWrap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\WordWrap_16x16.png")); } }
                public static Image WordWrap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Grid\WordWrap_32x32.png")); } }
            }
            /// <summary>
            /// Undo, redo and history item images, read from Images\History. Unlike Grid, this
            /// class is not declared partial, so all of its members have to be declared inside this
            /// block; the same holds for Layout, Mail, Maps and Math.
            /// </summary>
            public static class History
            {
                /// <summary>
                /// Members of each pair differ only in their size suffix. HistoryItem_16 requests
                /// Images\History\HistoryItem_16x16.png, and HistoryItem_32 requests the 32x32 file
                /// from the same folder under the same RootPath.
                /// </summary>
                public static Image HistoryItem_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\HistoryItem_16x16.png")); } }
                public static Image HistoryItem_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\HistoryItem_32x32.png")); } }
                /// <summary>
                /// Getters are evaluated on every read, so binding Redo_16 to two controls calls
                /// LoadImage twice, once per read. A caller that wants to reuse one Image has to
                /// keep the returned object itself.
                /// </summary>
                public static Image Redo_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Redo_16x16.png")); } }
                public static Image Redo_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Redo_32x32.png")); } }
                public static Image Undo_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Undo_16x16.png")); } }
                public static Image Undo_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\History\Undo_32x32.png")); } }
            }
            /// <summary>
            /// Images for three layout kinds (flow, stacked and table), read from Images\Layout,
            /// each with a 16 and a 32 pixel file.
            /// </summary>
            public static class Layout
            {
                public static Image FlowLayout_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\FlowLayout_16x16.png")); } }
                public static Image FlowLayout_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\FlowLayout_32x32.png")); } }
                /// <summary>
                /// StackedLayout follows the same path rule as its neighbours. Changing the folder
                /// part of any one string moves only that image, not the rest of the class.
                /// </summary>
                public static Image StackedLayout_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\StackedLayout_16x16.png")); } }
                public static Image StackedLayout_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\StackedLayout_32x32.png")); } }
                public static Image TableLayout_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\TableLayout_16x16.png")); } }
                public static Image TableLayout_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Layout\TableLayout_32x32.png")); } }
            }
            /// <summary>
            /// Mail, contact, feed and send-format images, read from Images\Mail. Its twenty-four
            /// names, each with a 16 and a 32 property, make this the largest group in the file at
            /// forty-eight properties.
            /// </summary>
            public static class Mail
            {
                /// <summary>
                /// Announcement_16 resolves to Images\Mail\Announcement_16x16.png. As everywhere in
                /// this file, the string literal alone determines the file; nothing is derived from
                /// the property name at run time.
                /// </summary>
                public static Image Announcement_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Announcement_16x16.png")); } }
                public static Image Announcement_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Announcement_32x32.png")); } }
                /// <summary>
                /// Attachment and Attach are distinct names mapped to distinct files,
                /// Attachment_16x16.png and Attach_16x16.png. Choosing the wrong one changes the
                /// icon without raising any error here.
                /// </summary>
                public static Image Attachment_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attachment_16x16.png")); } }
                public static Image Attachment_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attachment_32x32.png")); } }
                public static Image Attach_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attach_16x16.png")); } }
                public static Image Attach_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Attach_32x32.png")); } }
                /// <summary>
                /// Contact, EditContact and NewContact form a trio of separate files. EditContact
                /// and NewContact are not produced from Contact by any overlay in this code.
                /// </summary>
                public static Image Contact_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Contact_16x16.png")); } }
                public static Image Contact_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Contact_32x32.png")); } }
                public static Image EditContact_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditContact_16x16.png")); } }
                public static Image EditContact_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditContact_32x32.png")); } }
                /// <summary>
                /// EditFeed, Feeds and NewFeed likewise load three separate files. Note that the
                /// plain member is the plural Feeds, which matches its file name Feeds_16x16.png.
                /// </summary>
                public static Image EditFeed_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditFeed_16x16.png")); } }
                public static Image EditFeed_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EditFeed_32x32.png")); } }
                public static Image EmailTemplate_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EmailTemplate_16x16.png")); } }
                public static Image EmailTemplate_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\EmailTemplate_32x32.png")); } }
                public static Image Feeds_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Feeds_16x16.png")); } }
                public static Image Feeds_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Feeds_32x32.png")); } }
                public static Image Inbox_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Inbox_16x16.png")); } }
                public static Image Inbox_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Inbox_32x32.png")); } }
                /// <summary>
                /// C# forbids a member named the same as its enclosing type. Mail_16 differs from
                /// the class name Mail through its suffix, so it can sit inside class Mail.
                /// </summary>
                public static Image Mail_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Mail_16x16.png")); } }
                public static Image Mail_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Mail_32x32.png")); } }
                public static Image NewContact_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewContact_16x16.png")); } }
                public static Image NewContact_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewContact_32x32.png")); } }
                public static Image NewFeed_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewFeed_16x16.png")); } }
                public static Image NewFeed_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewFeed_32x32.png")); } }
                public static Image NewMail_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewMail_16x16.png")); } }
                public static Image NewMail_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\NewMail_32x32.png")); } }
                /// <summary>
                /// News and NewMail differ by only a few characters yet point to different files,
                /// News_16x16.png and NewMail_16x16.png.
                /// </summary>
                public static Image News_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\News_16x16.png")); } }
                public static Image News_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\News_32x32.png")); } }
                public static Image Outbox_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Outbox_16x16.png")); } }
                public static Image Outbox_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Outbox_32x32.png")); } }
                /// <summary>
                /// The SendCSV through SendXLS members put an export format token after Send. The
                /// token is copied into the file name verbatim, so SendPDF_32, for example, reads
                /// Images\Mail\SendPDF_32x32.png.
                /// </summary>
                public static Image SendCSV_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendCSV_16x16.png")); } }
                public static Image SendCSV_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendCSV_32x32.png")); } }
                public static Image SendIMG_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendIMG_16x16.png")); } }
                public static Image SendIMG_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendIMG_32x32.png")); } }
                public static Image SendMHT_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendMHT_16x16.png")); } }
                public static Image SendMHT_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendMHT_32x32.png")); } }
                public static Image SendPDF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendPDF_16x16.png")); } }
                public static Image SendPDF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendPDF_32x32.png")); } }
                public static Image SendRTF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendRTF_16x16.png")); } }
                public static Image SendRTF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendRTF_32x32.png")); } }
                public static Image SendTXT_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendTXT_16x16.png")); } }
                public static Image SendTXT_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendTXT_32x32.png")); } }
                /// <summary>
                /// SendXLSX and SendXLS are two separate pairs. Because their names share a prefix,
                /// a text search for SendXLS also matches the SendXLSX members.
                /// </summary>
                public static Image SendXLSX_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendXLSX_16x16.png")); } }
                public static Image SendXLSX_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendXLSX_32x32.png")); } }
                public static Image SendXLS_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendXLS_16x16.png")); } }
                public static Image SendXLS_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\SendXLS_32x32.png")); } }
                /// <summary>
                /// Send_16 and Send_32 are the plain send images, separate from every
                /// format-specific Send member above.
                /// </summary>
                public static Image Send_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Send_16x16.png")); } }
                public static Image Send_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Mail\Send_32x32.png")); } }
            }
            /// <summary>
            /// Map-related images read from Images\Maps: map kinds, colorizers, legends, pie
            /// charts, clustering, and the Transit and Walking images. There are nineteen names
            /// here, each with a 16 and a 32 property.
            /// </summary>
            public static class Maps
            {
                /// <summary>
                /// ColorizerMap, DeltaColorizerMap and ValueColorizerMap are three independent
                /// files. They share a suffix in their names only, not any loading logic.
                /// </summary>
                public static Image ColorizerMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ColorizerMap_16x16.png")); } }
                public static Image ColorizerMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ColorizerMap_32x32.png")); } }
                /// <summary>
                /// DefaultMap and Map are different members with different files,
                /// DefaultMap_16x16.png and Map_16x16.png.
                /// </summary>
                public static Image DefaultMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\DefaultMap_16x16.png")); } }
                public static Image DefaultMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\DefaultMap_32x32.png")); } }
                public static Image DeltaColorizerMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\DeltaColorizerMap_16x16.png")); } }
                public static Image DeltaColorizerMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\DeltaColorizerMap_32x32.png")); } }
                public static Image EnableClustering_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\EnableClustering_16x16.png")); } }
                public static Image EnableClustering_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\EnableClustering_32x32.png")); } }
                /// <summary>
                /// GeoPointMap and GeoPoint are separate pairs. GeoPoint_16 requests
                /// GeoPoint_16x16.png, not a file derived from the GeoPointMap name.
                /// </summary>
                public static Image GeoPointMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\GeoPointMap_16x16.png")); } }
                public static Image GeoPointMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\GeoPointMap_32x32.png")); } }
                public static Image GeoPoint_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\GeoPoint_16x16.png")); } }
                public static Image GeoPoint_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\GeoPoint_32x32.png")); } }
                /// <summary>
                /// ImportMap and LoadMap each have their own files, although both names describe
                /// bringing in a map.
                /// </summary>
                public static Image ImportMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ImportMap_16x16.png")); } }
                public static Image ImportMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ImportMap_32x32.png")); } }
                /// <summary>
                /// InlineSizeLegend and NestedSizeLegend are two separate legend images. Each one's
                /// size variants follow the same 16x16 and 32x32 file naming.
                /// </summary>
                public static Image InlineSizeLegend_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\InlineSizeLegend_16x16.png")); } }
                public static Image InlineSizeLegend_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\InlineSizeLegend_32x32.png")); } }
                /// <summary>
                /// The name LegendNone2 is used as written, and the 2 also appears in its file
                /// name, LegendNone2_16x16.png. Renaming the property alone keeps loading the same
                /// file.
                /// </summary>
                public static Image LegendNone2_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\LegendNone2_16x16.png")); } }
                public static Image LegendNone2_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\LegendNone2_32x32.png")); } }
                public static Image LoadMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\LoadMap_16x16.png")); } }
                public static Image LoadMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\LoadMap_32x32.png")); } }
                public static Image Map_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Map_16x16.png")); } }
                public static Image Map_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Map_32x32.png")); } }
                public static Image NestedSizeLegend_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\NestedSizeLegend_16x16.png")); } }
                public static Image NestedSizeLegend_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\NestedSizeLegend_32x32.png")); } }
                /// <summary>
                /// PieBubble, PieMap and WeightedPies are three unrelated file pairs despite the
                /// shared pie theme in their names.
                /// </summary>
                public static Image PieBubble_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\PieBubble_16x16.png")); } }
                public static Image PieBubble_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\PieBubble_32x32.png")); } }
                public static Image PieMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\PieMap_16x16.png")); } }
                public static Image PieMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\PieMap_32x32.png")); } }
                public static Image ShapeLabels_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ShapeLabels_16x16.png")); } }
                public static Image ShapeLabels_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ShapeLabels_32x32.png")); } }
                /// <summary>
                /// Transit and Walking follow the same rule: the path is Images\Maps\ plus the name
                /// plus _16x16.png or _32x32.png.
                /// </summary>
                public static Image Transit_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Transit_16x16.png")); } }
                public static Image Transit_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Transit_32x32.png")); } }
                public static Image ValueColorizerMap_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ValueColorizerMap_16x16.png")); } }
                public static Image ValueColorizerMap_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\ValueColorizerMap_32x32.png")); } }
                public static Image Walking_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Walking_16x16.png")); } }
                public static Image Walking_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\Walking_32x32.png")); } }
                public static Image WeightedPies_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\WeightedPies_16x16.png")); } }
                public static Image WeightedPies_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Maps\WeightedPies_32x32.png")); } }
            }
            /// <summary>
            /// Inside ZentanorImages.Images and the classes nested in it, the simple name Math
            /// binds to this nested class before System.Math. Code placed there that needs
            /// System.Math members must qualify them as System.Math.
            /// </summary>
            public static class Math
            {
                /// <summary>
                /// AddCalculatedField_16 resolves to Images\Math\AddCalculatedField_16x16.png under
                /// RootPath, and the 32 pixel member points to the 32x32 file.
                /// </summary>
                public static Image AddCalculatedField_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\AddCalculatedField_16x16.png")); } }
                public static Image AddCalculatedField_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\AddCalculatedField_32x32.png")); } }
                /// <summary>
                /// CalculateNow and CalculateSheet are separate files that share a name prefix.
                /// CalculationOptions, just below, is a third, unrelated pair.
                /// </summary>
                public static Image CalculateNow_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculateNow_16x16.png")); } }
                public static Image CalculateNow_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculateNow_32x32.png")); } }
                public static Image CalculateSheet_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculateSheet_16x16.png")); } }
                public static Image CalculateSheet_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculateSheet_32x32.png")); } }
                public static Image CalculationOptions_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculationOptions_16x16.png")); } }
                public static Image CalculationOptions_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\CalculationOptions_32x32.png")); } }
                /// <summary>
                /// ShowFormulas completes the Math group. Like every member here, it performs no
                /// check of its own before calling LoadImage.
                /// </summary>
                public static Image ShowFormulas_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\ShowFormulas_16x16.png")); } }
                public static Image ShowFormulas_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Math\ShowFormulas_32x32.png")); } }
            }
            public static partial class Media
            {
                /// <summary>
                /// Audio, video, general media and YouTube images, read from Images\Media. Like
                /// Grid, this class is declared partial.
                /// </summary>
                public static Image AudioContent_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\AudioContent_16x16.png")); } }
                public static Image AudioContent_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\AudioContent_32x32.png")); } }
                /// <summary>
                /// Media_16 sits inside class Media under the same naming rule as Mail_16 inside
                /// Mail: the suffix keeps the member name distinct from the type name.
                /// </summary>
                public static Image Media_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\Media_16x16.png")); } }
                public static Image Media_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\Media_32x32.png")); } }
                /// <summary>
                /// VideoContent mirrors AudioContent, with its own 16 and 32 pixel files in the
                /// same folder.
                /// </summary>
                public static Image VideoContent_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\VideoContent_16x16.png")); } }
                public static Image VideoContent_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\VideoContent_32x32.png")); } }
                /// <summary>
                /// Only the 16 pixel YouTube image is declared; this block has no YouTube_32. Apart
                /// from Grid_32, it is the only member in the file without a partner in the other
                /// size.
                /// </summary>
                public static Image YouTube_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, @"Images\Media\YouTube_16x16.png")); } }
            }
        }
    }
}
