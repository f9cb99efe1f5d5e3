/*
 * Provides a fixed catalog of icon images, grouped into nested static classes whose names match
 * the folders under "Images/". Each property getter builds a relative path from its folder and its
 * own name, joins it to ZentanorImages.RootPath with PubMethod.Combine, and returns whatever
 * ResourceInfo.LoadImage gives for that path. No field stores a result, so every read of a
 * property runs the combine and the load again, and any reuse or caching is up to LoadImage. The
 * suffix _16 or _32 picks the "_16x16" or "_32x32" file. Each read uses whatever RootPath holds at
 * that moment, so changing RootPath redirects all later reads.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace ZENTANOR.Common.Shared {
	public static partial class ZentanorImages {
		public static partial class Office2013 {
			public static partial class Mail {
				/// <summary>
				/// Mail icons are read from "Images/Mail/". For example, NewMail_16 passes RootPath
				/// and "Images/Mail/NewMail_16x16.png" to PubMethod.Combine. The combined path is
				/// the only argument LoadImage gets, so a renamed or moved file shows up only when
				/// this getter is read, not at compile time. NoInlining keeps each getter as its
				/// own call on the stack instead of letting the JIT fold it into the caller. Keep
				/// the attribute on any new property so all getters behave alike.
				/// </summary>
				public static Image NewMail_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/NewMail_16x16.png")); } }
				public static Image NewMail_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/NewMail_32x32.png")); } }
				/// <summary>
				/// The Send* variants for each export format follow the same pattern. The part of
				/// the name before the suffix is copied verbatim into the file name, so SendCSV_32
				/// reads "Images/Mail/SendCSV_32x32.png".
				/// </summary>
				public static Image SendCSV_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendCSV_16x16.png")); } }
				public static Image SendCSV_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendCSV_32x32.png")); } }
				public static Image SendIMG_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendIMG_16x16.png")); } }
				public static Image SendIMG_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendIMG_32x32.png")); } }
				public static Image SendMHT_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendMHT_16x16.png")); } }
				public static Image SendMHT_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendMHT_32x32.png")); } }
				public static Image SendPDF_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendPDF_16x16.png")); } }
				public static Image SendPDF_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendPDF_32x32.png")); } }
				public static Image SendRTF_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendRTF_16x16.png")); } }
				public static Image SendRTF_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendRTF_32x32.png")); } }
				public static Image SendTXT_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendTXT_16x16.png")); } }
				public static Image SendTXT_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendTXT_32x32.png")); } }
				/// <summary>
				/// SendXLSX comes before SendXLS because the members are in ordinal order. At the
				/// eighth character, "SendXLSX_16" has 'X' (0x58) and "SendXLS_16" has '_' (0x5F),
				/// and 0x58 is lower. The order has no effect on behaviour; it only makes entries
				/// easier to find.
				/// </summary>
				public static Image SendXLSX_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendXLSX_16x16.png")); } }
				public static Image SendXLSX_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendXLSX_32x32.png")); } }
				/// <summary>
				/// The XLS and XLSX entries point at different files. A slip between the two names
				/// would quietly load the other format's icon, and this code would raise no error.
				/// </summary>
				public static Image SendXLS_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendXLS_16x16.png")); } }
				public static Image SendXLS_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/SendXLS_32x32.png")); } }
				/// <summary>
				/// Send_16 and Send_32 sort last for the same ordinal reason, since '_' is above
				/// every capital letter. They read "Send_16x16.png" and "Send_32x32.png", the plain
				/// form that the other Send* names extend.
				/// </summary>
				public static Image Send_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/Send_16x16.png")); } }
				public static Image Send_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Mail/Send_32x32.png")); } }
			}
			/// <summary>
			/// Miscellaneous reads its files from "Images/Miscellaneous/". Unlike Mail and Pages,
			/// it is declared without partial, so all of its members sit in this declaration and
			/// any new icon for this folder has to be added here.
			/// </summary>
			public static class Miscellaneous {
				/// <summary>
				/// Each icon here comes as a 16 and 32 pair from the same folder. Colors_16 and
				/// Colors_32 differ only in the "16x16" or "32x32" part of the path.
				/// </summary>
				public static Image Colors_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Colors_16x16.png")); } }
				public static Image Colors_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Colors_32x32.png")); } }
				public static Image Comment_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Comment_16x16.png")); } }
				public static Image Comment_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Comment_32x32.png")); } }
				public static Image Content_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Content_16x16.png")); } }
				public static Image Content_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Content_32x32.png")); } }
				public static Image Country_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Country_16x16.png")); } }
				public static Image Country_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Country_32x32.png")); } }
				public static Image Currency_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Currency_16x16.png")); } }
				public static Image Currency_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Currency_32x32.png")); } }
				public static Image Design_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Design_16x16.png")); } }
				public static Image Design_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Design_32x32.png")); } }
				/// <summary>
				/// Long names are carried into the path unchanged. HighlightActiveElements_32 loads
				/// "Images/Miscellaneous/HighlightActiveElements_32x32.png", so if either the
				/// property or the file is renamed, the other must be renamed to match.
				/// </summary>
				public static Image HighlightActiveElements_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/HighlightActiveElements_16x16.png")); } }
				public static Image HighlightActiveElements_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/HighlightActiveElements_32x32.png")); } }
				public static Image Language_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Language_16x16.png")); } }
				public static Image Language_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Language_32x32.png")); } }
				public static Image Palette_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Palette_16x16.png")); } }
				public static Image Palette_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Palette_32x32.png")); } }
				public static Image Publish_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Publish_16x16.png")); } }
				public static Image Publish_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Publish_32x32.png")); } }
				public static Image Video_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Video_16x16.png")); } }
				public static Image Video_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Video_32x32.png")); } }
				public static Image ViewOnWeb_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/ViewOnWeb_16x16.png")); } }
				public static Image ViewOnWeb_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/ViewOnWeb_32x32.png")); } }
				public static Image Windows_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Windows_16x16.png")); } }
				public static Image Windows_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Windows_32x32.png")); } }
				/// <summary>
				/// Wizard is the last pair in this folder. Nothing here checks that both sizes
				/// exist on disk, so a missing file only shows when that particular getter is read.
				/// </summary>
				public static Image Wizard_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Wizard_16x16.png")); } }
				public static Image Wizard_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Miscellaneous/Wizard_32x32.png")); } }
			}
			/// <summary>
			/// Navigation reads its files from "Images/Navigation/" and, like Miscellaneous, is not
			/// partial. Each of its eight icons has both a 16 and a 32 property, sixteen getters in
			/// all.
			/// </summary>
			public static class Navigation {
				public static Image Backward_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Backward_16x16.png")); } }
				public static Image Backward_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Backward_32x32.png")); } }
				/// <summary>
				/// DocumentMap and NavigationBar keep their full names in the path, for example
				/// "Images/Navigation/DocumentMap_16x16.png".
				/// </summary>
				public static Image DocumentMap_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/DocumentMap_16x16.png")); } }
				public static Image DocumentMap_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/DocumentMap_32x32.png")); } }
				public static Image Forward_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Forward_16x16.png")); } }
				public static Image Forward_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Forward_32x32.png")); } }
				public static Image Home_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Home_16x16.png")); } }
				public static Image Home_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Home_32x32.png")); } }
				public static Image NavigationBar_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/NavigationBar_16x16.png")); } }
				public static Image NavigationBar_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/NavigationBar_32x32.png")); } }
				public static Image Next_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Next_16x16.png")); } }
				public static Image Next_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Next_32x32.png")); } }
				/// <summary>
				/// Previous and Next are separate image files, as are Backward and Forward. Each
				/// getter loads its own path, so changing the look of one direction does not affect
				/// the other.
				/// </summary>
				public static Image Previous_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Previous_16x16.png")); } }
				public static Image Previous_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Previous_32x32.png")); } }
				public static Image Up_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Up_16x16.png")); } }
				public static Image Up_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Navigation/Up_32x32.png")); } }
			}
			public static partial class Pages {
				/// <summary>
				/// Pages reads its files from "Images/Pages/". The first three icons,
				/// InsertPageBreak, MultiplePages and PageMargins, come in both sizes, each pair
				/// differing only in the size part of the path.
				/// </summary>
				public static Image InsertPageBreak_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/InsertPageBreak_16x16.png")); } }
				public static Image InsertPageBreak_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/InsertPageBreak_32x32.png")); } }
				public static Image MultiplePages_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/MultiplePages_16x16.png")); } }
				public static Image MultiplePages_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/MultiplePages_32x32.png")); } }
				public static Image PageMargins_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/PageMargins_16x16.png")); } }
				public static Image PageMargins_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/PageMargins_32x32.png")); } }
				/// <summary>
				/// Orientation breaks the pairing. Landscape and portrait exist only as 32-pixel
				/// properties, while the 16-pixel size is a single PageOrientation_16 with no side
				/// in its name. A caller that wants a small landscape or portrait icon, or a
				/// 32-pixel generic one, has no property for it here.
				/// </summary>
				public static Image PageOrientationLandscape_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/PageOrientationLandscape_32x32.png")); } }
				public static Image PageOrientationPortrait_32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/PageOrientationPortrait_32x32.png")); } }
				/// <summary>
				/// PageOrientation_16 reads "Images/Pages/PageOrientation_16x16.png". It sorts
				/// after the two longer names because, after the shared "PageOrientation", '_' is
				/// above 'L' and 'P' in ordinal order.
				/// </summary>
				public static Image PageOrientation_16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images/Pages/PageOrientation_16x16.png")); } }
			}
		}
	}
}
