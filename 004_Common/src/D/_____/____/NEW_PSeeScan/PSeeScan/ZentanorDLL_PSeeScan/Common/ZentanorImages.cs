/*
 * Exposes named icons as static read-only properties grouped by category, Maps and Mail, nested
 * inside the partial ZentanorImages.Images class so other declarations of the same classes can add
 * more groups or members. Every property here builds a relative path of the form
 * "<Folder>/<Name>_<N>x<N>.png", joins it onto ZentanorImages.RootPath with PubMethod.Combine, and
 * hands the result to ResourceInfo.LoadImage. No field holds the result, so each read of a
 * property repeats the path join and the load call. The only shared state is RootPath, which every
 * lookup depends on, so it must point at the icon root before any property is read.
 */
namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Images
        {
            public static partial class Maps
            {
                /// <summary>
                /// Expression-bodied property with no backing field, so every read calls LoadImage
                /// again. Whether that returns a fresh or a reused Image is up to ResourceInfo, so
                /// callers should not assume two reads give the same object. For example, if
                /// RootPath were "Icons", this property asks PubMethod.Combine to join "Icons" with
                /// "Maps/ColorizerMap_16x16.png".
                /// </summary>
                public static System.Drawing.Image ColorizerMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ColorizerMap_16x16.png"));
                /// <summary>
                /// Names end in _16 or _32, which maps to the 16x16 or 32x32 file of the same stem.
                /// A renamed or moved PNG only surfaces when the property is read, because the path
                /// string is not checked until then.
                /// </summary>
                public static System.Drawing.Image ColorizerMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ColorizerMap_32x32.png"));
                /// <summary>
                /// The property name without its size suffix equals the file stem, so a new icon
                /// can be added by copying a line and changing the stem in both the name and the
                /// string.
                /// </summary>
                public static System.Drawing.Image DefaultMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/DefaultMap_16x16.png"));
                public static System.Drawing.Image DefaultMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/DefaultMap_32x32.png"));
                /// <summary>
                /// DeltaColorizerMap, ColorizerMap and ValueColorizerMap each point at their own
                /// file. Keep the stems distinct when editing, since a copy-paste slip would
                /// silently load the wrong icon under the right name.
                /// </summary>
                public static System.Drawing.Image DeltaColorizerMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/DeltaColorizerMap_16x16.png"));
                public static System.Drawing.Image DeltaColorizerMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/DeltaColorizerMap_32x32.png"));
                public static System.Drawing.Image EnableClustering_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/EnableClustering_16x16.png"));
                public static System.Drawing.Image EnableClustering_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/EnableClustering_32x32.png"));
                /// <summary>
                /// GeoPointMap and the GeoPoint pair just below are separate files with separate
                /// stems, even though the names overlap.
                /// </summary>
                public static System.Drawing.Image GeoPointMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/GeoPointMap_16x16.png"));
                public static System.Drawing.Image GeoPointMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/GeoPointMap_32x32.png"));
                public static System.Drawing.Image GeoPoint_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/GeoPoint_16x16.png"));
                public static System.Drawing.Image GeoPoint_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/GeoPoint_32x32.png"));
                public static System.Drawing.Image ImportMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ImportMap_16x16.png"));
                public static System.Drawing.Image ImportMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ImportMap_32x32.png"));
                /// <summary>
                /// InlineSizeLegend and NestedSizeLegend, further down, are separate images. Each
                /// size of each one reads its own PNG.
                /// </summary>
                public static System.Drawing.Image InlineSizeLegend_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/InlineSizeLegend_16x16.png"));
                public static System.Drawing.Image InlineSizeLegend_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/InlineSizeLegend_32x32.png"));
                /// <summary>
                /// The digit 2 is part of the file stem and is kept exactly as it stands in the
                /// relative path.
                /// </summary>
                public static System.Drawing.Image LegendNone2_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/LegendNone2_16x16.png"));
                public static System.Drawing.Image LegendNone2_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/LegendNone2_32x32.png"));
                public static System.Drawing.Image LoadMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/LoadMap_16x16.png"));
                public static System.Drawing.Image LoadMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/LoadMap_32x32.png"));
                /// <summary>
                /// Map_16 and Map_32 use the bare stem Map. They are unrelated to the longer names
                /// that merely end in Map, such as LoadMap or PieMap.
                /// </summary>
                public static System.Drawing.Image Map_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/Map_16x16.png"));
                public static System.Drawing.Image Map_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/Map_32x32.png"));
                public static System.Drawing.Image NestedSizeLegend_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/NestedSizeLegend_16x16.png"));
                public static System.Drawing.Image NestedSizeLegend_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/NestedSizeLegend_32x32.png"));
                public static System.Drawing.Image PieBubble_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/PieBubble_16x16.png"));
                public static System.Drawing.Image PieBubble_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/PieBubble_32x32.png"));
                /// <summary>
                /// PieMap and the PieBubble pair above load different files despite the shared
                /// prefix.
                /// </summary>
                public static System.Drawing.Image PieMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/PieMap_16x16.png"));
                public static System.Drawing.Image PieMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/PieMap_32x32.png"));
                public static System.Drawing.Image ShapeLabels_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ShapeLabels_16x16.png"));
                public static System.Drawing.Image ShapeLabels_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ShapeLabels_32x32.png"));
                /// <summary>
                /// The relative path is case-sensitive only if the underlying loader or file system
                /// is, so the mixed-case stems here are written exactly as the files are named.
                /// </summary>
                public static System.Drawing.Image Transit_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/Transit_16x16.png"));
                public static System.Drawing.Image Transit_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/Transit_32x32.png"));
                public static System.Drawing.Image ValueColorizerMap_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ValueColorizerMap_16x16.png"));
                public static System.Drawing.Image ValueColorizerMap_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/ValueColorizerMap_32x32.png"));
                /// <summary>
                /// Walking is offered only as the 16x16 file. Any caller needing a 32-pixel version
                /// has no property for it in the Maps group.
                /// </summary>
                public static System.Drawing.Image Walking_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Maps/Walking_16x16.png"));
            }
            public static partial class Mail
            {
                /// <summary>
                /// The Mail group follows the same pattern as Maps but with the "Mail/" folder
                /// prefix. Each read again goes through RootPath, PubMethod.Combine and
                /// ResourceInfo.LoadImage.
                /// </summary>
                public static System.Drawing.Image EditFeed_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/EditFeed_16x16.png"));
                public static System.Drawing.Image EditFeed_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/EditFeed_32x32.png"));
                public static System.Drawing.Image EmailTemplate_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/EmailTemplate_16x16.png"));
                public static System.Drawing.Image EmailTemplate_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/EmailTemplate_32x32.png"));
                /// <summary>
                /// Feeds, NewFeed and EditFeed are three separate stems. Each has a 16x16 and a
                /// 32x32 entry reading different files.
                /// </summary>
                public static System.Drawing.Image Feeds_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Feeds_16x16.png"));
                public static System.Drawing.Image Feeds_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Feeds_32x32.png"));
                /// <summary>
                /// Inbox and Outbox form a pair of stems. Like every property here, a read triggers
                /// a fresh LoadImage call with the composed path.
                /// </summary>
                public static System.Drawing.Image Inbox_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Inbox_16x16.png"));
                public static System.Drawing.Image Inbox_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Inbox_32x32.png"));
                public static System.Drawing.Image Mail_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Mail_16x16.png"));
                public static System.Drawing.Image Mail_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Mail_32x32.png"));
                /// <summary>
                /// Each New prefix (NewContact, NewFeed, NewMail) is part of its file stem, not a
                /// separate folder or suffix.
                /// </summary>
                public static System.Drawing.Image NewContact_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewContact_16x16.png"));
                public static System.Drawing.Image NewContact_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewContact_32x32.png"));
                public static System.Drawing.Image NewFeed_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewFeed_16x16.png"));
                public static System.Drawing.Image NewFeed_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewFeed_32x32.png"));
                public static System.Drawing.Image NewMail_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewMail_16x16.png"));
                public static System.Drawing.Image NewMail_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/NewMail_32x32.png"));
                /// <summary>
                /// News is its own stem and should not be confused with NewMail or NewFeed, which
                /// resolve to different files.
                /// </summary>
                public static System.Drawing.Image News_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/News_16x16.png"));
                public static System.Drawing.Image News_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/News_32x32.png"));
                public static System.Drawing.Image Outbox_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Outbox_16x16.png"));
                public static System.Drawing.Image Outbox_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Outbox_32x32.png"));
                /// <summary>
                /// In the Send* family the format tag is part of the stem. For example, SendCSV_16
                /// reads "Mail/SendCSV_16x16.png", and SendPDF_32 reads "Mail/SendPDF_32x32.png".
                /// </summary>
                public static System.Drawing.Image SendCSV_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendCSV_16x16.png"));
                public static System.Drawing.Image SendCSV_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendCSV_32x32.png"));
                public static System.Drawing.Image SendIMG_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendIMG_16x16.png"));
                public static System.Drawing.Image SendIMG_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendIMG_32x32.png"));
                public static System.Drawing.Image SendMHT_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendMHT_16x16.png"));
                public static System.Drawing.Image SendMHT_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendMHT_32x32.png"));
                public static System.Drawing.Image SendPDF_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendPDF_16x16.png"));
                public static System.Drawing.Image SendPDF_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendPDF_32x32.png"));
                public static System.Drawing.Image SendRTF_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendRTF_16x16.png"));
                public static System.Drawing.Image SendRTF_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendRTF_32x32.png"));
                public static System.Drawing.Image SendTXT_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendTXT_16x16.png"));
                public static System.Drawing.Image SendTXT_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendTXT_32x32.png"));
                /// <summary>
                /// SendXLSX and SendXLS are distinct stems. Only their own string literals differ,
                /// so an edit to one must not touch the other's path.
                /// </summary>
                public static System.Drawing.Image SendXLSX_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendXLSX_16x16.png"));
                public static System.Drawing.Image SendXLSX_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendXLSX_32x32.png"));
                public static System.Drawing.Image SendXLS_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendXLS_16x16.png"));
                public static System.Drawing.Image SendXLS_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/SendXLS_32x32.png"));
                /// <summary>
                /// Send_16 and Send_32 use the bare stem Send and load "Mail/Send_16x16.png" and
                /// "Mail/Send_32x32.png".
                /// </summary>
                public static System.Drawing.Image Send_16 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Send_16x16.png"));
                public static System.Drawing.Image Send_32 => ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Mail/Send_32x32.png"));
            }
        }
    }
}
