#pragma warning disable 1591

namespace ZENTANOR.Common.Shared {
	using System.Resources;
	using System.Runtime.CompilerServices;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Layout;
	using DevExpress.XtraGrid.Views.Card;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Views.BandedGrid;
	
	public static partial class ZentanorImages {
		public static partial class Images {
			public static partial class Actions {
				/// <summary>
				/// Traced for Merge_32: Decode(102488) yields a string, Combine joins it to
				/// RootPath, and LoadImage turns the joined value into the returned Image. The
				/// other getters differ only in the integer they pass.
				/// </summary>
				public static System.Drawing.Image Merge_32 {
					// NoInlining stops the JIT from folding this getter into its caller, so each
					// read stays a real call to this property. The same attribute sits on every
					// getter below.
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102488))); }
				}
				/// <summary>
				/// Nothing is cached here. Reading NewTableStyle_16 twice calls Decode(102552),
				/// Combine and LoadImage twice, so a caller that needs the image repeatedly can
				/// keep the returned reference itself.
				/// </summary>
				public static System.Drawing.Image NewTableStyle_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102552))); }
				}
				/// <summary>
				/// NewTableStyle_32 differs from NewTableStyle_16 only in its argument, 102632
				/// instead of 102552. The suffix in the name plays no part in the logic; only the
				/// integer decides what is loaded.
				/// </summary>
				public static System.Drawing.Image NewTableStyle_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102632))); }
				}
				/// <summary>
				/// No try or catch wraps the chain. An exception thrown by Decode, Combine or
				/// LoadImage while handling 102712 reaches the caller of New_16 unchanged.
				/// </summary>
				public static System.Drawing.Image New_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102712))); }
				}
				/// <summary>
				/// RootPath is read when the getter runs, not captured once. New_32 therefore
				/// combines the string decoded from 102772 with whatever RootPath holds at the
				/// moment of each read.
				/// </summary>
				public static System.Drawing.Image New_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102772))); }
				}
				/// <summary>
				/// Open2_16 (102832) and Open_16 (103120) are independent entries. The digit in a
				/// name is part of the name only and selects nothing by itself.
				/// </summary>
				public static System.Drawing.Image Open2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102832))); }
				}
				/// <summary>
				/// The arguments rise down the list, 102832 for Open2_16 and then 102896 for
				/// Open2_32. No getter calls or depends on another, so reordering the declarations
				/// changes nothing at run time.
				/// </summary>
				public static System.Drawing.Image Open2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102896))); }
				}
				public static System.Drawing.Image OpenHyperlink_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(102960))); }
				}
				public static System.Drawing.Image OpenHyperlink_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103040))); }
				}
				/// <summary>
				/// Combine receives RootPath first and the decoded string second. Swapping the two
				/// arguments would build a different value from 103120 for Open_16.
				/// </summary>
				public static System.Drawing.Image Open_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103120))); }
				}
				public static System.Drawing.Image Open_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103182))); }
				}
				/// <summary>
				/// Reading_16 returns LoadImage's result directly, with no check. Whatever
				/// LoadImage gives back for the path built from 103244 passes straight to the
				/// caller.
				/// </summary>
				public static System.Drawing.Image Reading_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103244))); }
				}
				/// <summary>
				/// Reading_32 has only a get accessor, so callers cannot replace the image. An
				/// assignment to it does not compile.
				/// </summary>
				public static System.Drawing.Image Reading_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103312))); }
				}
				public static System.Drawing.Image Refresh2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103380))); }
				}
				public static System.Drawing.Image Refresh2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103450))); }
				}
				public static System.Drawing.Image Refresh_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103520))); }
				}
				public static System.Drawing.Image Refresh_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103588))); }
				}
				/// <summary>
				/// Within these getters, only the literal 103656 ties RemoveItem_16 to what it
				/// loads. Renaming the property leaves the loaded path as it is, but every caller
				/// must switch to the new name.
				/// </summary>
				public static System.Drawing.Image RemoveItem_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103656))); }
				}
				public static System.Drawing.Image RemoveItem_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103730))); }
				}
				public static System.Drawing.Image Remove_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103804))); }
				}
				public static System.Drawing.Image Remove_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103870))); }
				}
				/// <summary>
				/// To add a getter like Reset2_16, copy this body with a new integer and keep the
				/// NoInlining attribute. The body has no other moving part, since it calls three
				/// members in a fixed nesting: Decode, then Combine, then LoadImage.
				/// </summary>
				public static System.Drawing.Image Reset2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(103936))); }
				}
				public static System.Drawing.Image Reset2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104002))); }
				}
				public static System.Drawing.Image Reset_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104068))); }
				}
				public static System.Drawing.Image Reset_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104132))); }
				}
				/// <summary>
				/// Removing a getter such as Right_16 (104196) affects only code that names it,
				/// because no getter in either nested class refers to another.
				/// </summary>
				public static System.Drawing.Image Right_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104196))); }
				}
				public static System.Drawing.Image Right_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104260))); }
				}
				public static System.Drawing.Image SelectAll2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104324))); }
				}
				public static System.Drawing.Image SelectAll2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104398))); }
				}
				/// <summary>
				/// Each integer in these getters is distinct, SelectAll_16 using 104472. Two
				/// getters ask LoadImage for the same path only if Decode maps their integers to
				/// the same string.
				/// </summary>
				public static System.Drawing.Image SelectAll_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104472))); }
				}
				public static System.Drawing.Image SelectAll_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104544))); }
				}
				public static System.Drawing.Image Show_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104616))); }
				}
				public static System.Drawing.Image Show_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104678))); }
				}
				public static System.Drawing.Image Squeeze_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104740))); }
				}
				public static System.Drawing.Image Squeeze_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104808))); }
				}
				public static System.Drawing.Image Stretch_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104876))); }
				}
				public static System.Drawing.Image Stretch_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(104944))); }
				}
				/// <summary>
				/// SwitchRowColumn_16 passes 105012. Each getter is static in a static class, so it
				/// needs no instance and no setup call made in this code before it is read.
				/// </summary>
				public static System.Drawing.Image SwitchRowColumn_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105012))); }
				}
				public static System.Drawing.Image SwitchRowColumn_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105096))); }
				}
				public static System.Drawing.Image Up2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105180))); }
				}
				/// <summary>
				/// Up2_32 (105240) is the last getter in Actions. Its value depends only on its
				/// literal, RootPath and the three called members, never on the getters above it.
				/// </summary>
				public static System.Drawing.Image Up2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105240))); }
				}
			}
			public static partial class Alignment {
				/// <summary>
				/// Alignment repeats the Actions pattern with its own getters.
				/// AlignHorizontalBottom2_16 passes 105300, continuing the rising sequence after
				/// 105240. RootPath is resolved from inside Alignment, so it names whatever
				/// RootPath is visible from this class.
				/// </summary>
				public static System.Drawing.Image AlignHorizontalBottom2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105300))); }
				}
				public static System.Drawing.Image AlignHorizontalBottom2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105402))); }
				}
				public static System.Drawing.Image AlignHorizontalBottom_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105504))); }
				}
				public static System.Drawing.Image AlignHorizontalBottom_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105604))); }
				}
				/// <summary>
				/// AlignHorizontalCenter2_16 (105704) and AlignHorizontalCenter_16 (105908) are
				/// separate lookups with separate integers. Changing one integer never affects the
				/// other property.
				/// </summary>
				public static System.Drawing.Image AlignHorizontalCenter2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105704))); }
				}
				public static System.Drawing.Image AlignHorizontalCenter2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105806))); }
				}
				public static System.Drawing.Image AlignHorizontalCenter_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(105908))); }
				}
				public static System.Drawing.Image AlignHorizontalCenter_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106008))); }
				}
				public static System.Drawing.Image AlignHorizontalTop2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106108))); }
				}
				public static System.Drawing.Image AlignHorizontalTop2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106204))); }
				}
				public static System.Drawing.Image AlignHorizontalTop_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106300))); }
				}
				public static System.Drawing.Image AlignHorizontalTop_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106394))); }
				}
				/// <summary>
				/// AlignVerticalCenter2_16 passes 106488 and is read like every other getter: with
				/// no arguments and no side effects in this class beyond the calls it makes.
				/// </summary>
				public static System.Drawing.Image AlignVerticalCenter2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106488))); }
				}
				public static System.Drawing.Image AlignVerticalCenter2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106586))); }
				}
				public static System.Drawing.Image AlignVerticalCenter_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106684))); }
				}
				public static System.Drawing.Image AlignVerticalCenter_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106780))); }
				}
				public static System.Drawing.Image AlignVerticalLeft2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106876))); }
				}
				public static System.Drawing.Image AlignVerticalLeft2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(106970))); }
				}
				public static System.Drawing.Image AlignVerticalLeft_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107064))); }
				}
				public static System.Drawing.Image AlignVerticalLeft_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107156))); }
				}
				public static System.Drawing.Image AlignVerticalRight2_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107248))); }
				}
				public static System.Drawing.Image AlignVerticalRight2_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107344))); }
				}
				public static System.Drawing.Image AlignVerticalRight_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107440))); }
				}
				public static System.Drawing.Image AlignVerticalRight_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107534))); }
				}
				/// <summary>
				/// ContentArrangeInColums_16 is used as spelled, so callers must match the name
				/// exactly. The argument 107628 alone decides what is loaded.
				/// </summary>
				public static System.Drawing.Image ContentArrangeInColums_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107628))); }
				}
				public static System.Drawing.Image ContentArrangeInColums_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107730))); }
				}
				public static System.Drawing.Image ContentArrangeInRows_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107832))); }
				}
				public static System.Drawing.Image ContentArrangeInRows_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(107930))); }
				}
				public static System.Drawing.Image ContentAutoArrange_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(108028))); }
				}
				public static System.Drawing.Image ContentAutoArrange_32 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(108122))); }
				}
				/// <summary>
				/// MergeAcross_16 passes 108216, the highest integer among these getters, and is
				/// the last one in Alignment. Like the others, nothing here depends on it, so it
				/// can be read at any time.
				/// </summary>
				public static System.Drawing.Image MergeAcross_16 {
					[MethodImpl(MethodImplOptions.NoInlining)]
					get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, StringTable.StringDecoder.Decode(108216))); }
				}
			}
		}
	}
}
