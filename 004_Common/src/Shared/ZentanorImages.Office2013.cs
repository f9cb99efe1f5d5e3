/*
 * Exposes read-only static Image properties grouped into nested static classes. Each getter passes
 * an integer key to EncodedString.Decode, joins the result onto RootPath with PubMethod.Combine,
 * and hands that path to ResourceInfo.LoadImage. No getter stores its result in a field, so
 * nothing here keeps an image between reads, and every access repeats the load call. The groups
 * share only RootPath and need no call order, so any property can be read first. Format and Mail
 * are partial and can gain members elsewhere, while Gauges, Grid and History are complete as
 * declared here.
 */
using System.Drawing;
using StringResources;

namespace ZENTANOR.Common.Shared
{
    public static partial class ZentanorImages
    {
        public static partial class Office2013
        {
            public static partial class Format
            {
                /// <summary>
                /// Every property in Format has this shape: a get-only accessor with no backing
                /// field, computed again on each read. Two reads of the same property make two
                /// LoadImage calls. Whether they return one shared Image or two separate ones, and
                /// whether the caller must dispose it, depends on ResourceInfo.LoadImage.
                /// </summary>
                public static Image PictureShapeFillColor_16
                {
                    // Decode runs first, so Combine receives decoded text rather than the integer.
                    // RootPath is the first argument to Combine, so each decoded part is placed
                    // under that root. Nothing here checks the path before LoadImage is called, so
                    // a failure inside Decode, Combine or LoadImage reaches the caller through
                    // this getter unchanged.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266018))); }
                }

                /// <summary>
                /// Each name appears as a _16 and _32 pair. The two members of a pair have separate
                /// keys, 266018 and 266120 here, so one size can point at a different path without
                /// touching its sibling.
                /// </summary>
                public static Image PictureShapeFillColor_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266120))); }
                }

                public static Image PictureShapeOutlineColor_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266222))); }
                }

                public static Image PictureShapeOutlineColor_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266330))); }
                }

                /// <summary>
                /// Keys grow in declaration order through the whole file, from 266018 at the first
                /// Format property to 272072 at the last Mail property. No two properties here
                /// share a key. A new property given an existing key would send the same argument
                /// down the same Decode, Combine and LoadImage chain as the property that already
                /// uses it.
                /// </summary>
                public static Image Replace_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266438))); }
                }

                public static Image Replace_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266512))); }
                }

                public static Image ShowHidden_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266586))); }
                }

                public static Image ShowHidden_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266666))); }
                }

                public static Image SpellCheckAsYouType_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266746))); }
                }

                public static Image SpellCheckAsYouType_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266844))); }
                }

                /// <summary>
                /// StrikeoutDouble and Strikeout are separate entries with their own keys: 266942
                /// and 267032 for the double pair, 267122 and 267200 for the plain pair. The name
                /// prefix does not connect them, and neither reuses the other's path.
                /// </summary>
                public static Image StrikeoutDouble_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(266942))); }
                }

                public static Image StrikeoutDouble_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267032))); }
                }

                public static Image Strikeout_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267122))); }
                }

                public static Image Strikeout_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267200))); }
                }

                public static Image Subscript_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267278))); }
                }

                public static Image Subscript_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267356))); }
                }

                public static Image Superscript_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267434))); }
                }

                public static Image Superscript_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267516))); }
                }

                /// <summary>
                /// The Underline variants follow the same rule. UnderlineDouble, UnderlineWord and
                /// Underline each call Decode with their own pair of keys, from 267598 up to
                /// 268028, and none builds its path from another.
                /// </summary>
                public static Image UnderlineDouble_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267598))); }
                }

                public static Image UnderlineDouble_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267688))); }
                }

                public static Image UnderlineWord_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267778))); }
                }

                public static Image UnderlineWord_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267864))); }
                }

                public static Image Underline_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(267950))); }
                }

                /// <summary>
                /// This is the last Format property in this file. Because Format is partial, code
                /// elsewhere can add more members to it, and those members resolve RootPath the
                /// same way.
                /// </summary>
                public static Image Underline_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268028))); }
                }
            }

            /// <summary>
            /// Gauges is not partial, so all of its properties are declared here: seven style pairs
            /// with keys from 268106 to 269554. Adding a style means adding the property in this
            /// class.
            /// </summary>
            public static class Gauges
            {
                public static Image GaugeStyleFullCircular_16
                {
                    // Like every getter here, this one returns whatever LoadImage yields for the
                    // combined path and does no null check of its own, so a missing resource
                    // behaves as LoadImage defines.
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268106))); }
                }

                public static Image GaugeStyleFullCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268210))); }
                }

                public static Image GaugeStyleHalfCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268314))); }
                }

                public static Image GaugeStyleHalfCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268418))); }
                }

                public static Image GaugeStyleLeftQuarterCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268522))); }
                }

                public static Image GaugeStyleLeftQuarterCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268640))); }
                }

                public static Image GaugeStyleLinearHorizontal_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268758))); }
                }

                public static Image GaugeStyleLinearHorizontal_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268870))); }
                }

                public static Image GaugeStyleLinearVertical_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(268982))); }
                }

                public static Image GaugeStyleLinearVertical_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269090))); }
                }

                public static Image GaugeStyleRightQuarterCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269198))); }
                }

                public static Image GaugeStyleRightQuarterCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269318))); }
                }

                /// <summary>
                /// The identifier ThreeForth is part of the public property name. Renaming it would
                /// change the member callers bind to, while the key 269438 and the loaded path
                /// would stay the same.
                /// </summary>
                public static Image GaugeStyleThreeForthCircular_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269438))); }
                }

                public static Image GaugeStyleThreeForthCircular_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269554))); }
                }
            }

            /// <summary>
            /// Grid is not partial and holds four pairs, with keys from 269670 to 270160. The
            /// Grid_16 and Grid_32 properties share the class name, which C# allows because they
            /// are members and not nested types.
            /// </summary>
            public static class Grid
            {
                public static Image Cards_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269670))); }
                }

                public static Image Cards_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269736))); }
                }

                public static Image CustomizeGrid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269802))); }
                }

                public static Image CustomizeGrid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269884))); }
                }

                /// <summary>
                /// Inside Grid, a simple name Grid refers to this class. A property or local that
                /// needs to reach another type with the same name must qualify it.
                /// </summary>
                public static Image Grid_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(269966))); }
                }

                public static Image Grid_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270030))); }
                }

                public static Image Pivot_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270094))); }
                }

                public static Image Pivot_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270160))); }
                }
            }

            /// <summary>
            /// History is not partial and holds three pairs, with keys from 270226 to 270604.
            /// </summary>
            public static class History
            {
                public static Image HistoryItem_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270226))); }
                }

                public static Image HistoryItem_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270310))); }
                }

                /// <summary>
                /// Redo and Undo are separate lookups with adjacent keys, 270394 and 270534 for the
                /// _16 pair. Nothing here links them beyond the names callers choose to read.
                /// </summary>
                public static Image Redo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270394))); }
                }

                public static Image Redo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270464))); }
                }

                public static Image Undo_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270534))); }
                }

                public static Image Undo_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270604))); }
                }
            }

            public static partial class Mail
            {
                /// <summary>
                /// The first Mail property shown here; Mail itself is declared partial, so more
                /// mail images can live elsewhere under the same nested name. These getters take
                /// RootPath through the same lookup as the other groups, so changing RootPath moves
                /// every group's images together.
                /// </summary>
                public static Image Announcement_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270674))); }
                }

                public static Image Announcement_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270754))); }
                }

                public static Image Attachment_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270834))); }
                }

                public static Image Attachment_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270910))); }
                }

                public static Image Contact_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(270986))); }
                }

                public static Image Contact_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271056))); }
                }

                public static Image EditContact_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271126))); }
                }

                public static Image EditContact_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271204))); }
                }

                /// <summary>
                /// EditFeed, Feeds and NewFeed each have their own key pairs, starting at 271282,
                /// 271590 and 272002. Feed-related images are not derived from one shared path.
                /// </summary>
                public static Image EditFeed_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271282))); }
                }

                public static Image EditFeed_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271354))); }
                }

                public static Image EmailTemplate_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271426))); }
                }

                public static Image EmailTemplate_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271508))); }
                }

                public static Image Feeds_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271590))); }
                }

                public static Image Feeds_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271656))); }
                }

                /// <summary>
                /// Mail_16 is a property of Mail, so the two names do not clash. As in Grid, a
                /// simple name Mail inside this class refers to the class, not the property.
                /// </summary>
                public static Image Mail_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271722))); }
                }

                public static Image Mail_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271786))); }
                }

                public static Image NewContact_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271850))); }
                }

                public static Image NewContact_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(271926))); }
                }

                public static Image NewFeed_16
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(272002))); }
                }

                /// <summary>
                /// This getter has the highest key in the file, 272072. A property added after it
                /// in a later partial part is not forced to keep the ascending order, because
                /// nothing here reads the keys as a sequence.
                /// </summary>
                public static Image NewFeed_32
                {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, EncodedString.Decode(272072))); }
                }
            }
        }
    }
}
