/*
 * Exposes a fixed set of PNG icons as static read-only properties, grouped in nested static
 * classes with one property per image file. Each getter passes PubMethod.Combine of
 * ZentanorImages.RootPath and a literal file name to ResourceInfo.LoadImage, and returns that
 * call's result. The getters keep no state of their own. The literal repeats the nesting path from
 * DevAV down, then the property name and ".png", so class path and file name are kept paired by
 * hand and nothing in the code checks them against each other. RootPath is read again on every
 * access, so its value at the moment of the read decides which file is requested.
 */
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.Shared
{
	public static partial class ZentanorImages
	{
		public static partial class DevAV
		{
			public static partial class Actions
			{
				/// <summary>
				/// Actions members run in ordinal name order, where the underscore sorts after
				/// letters and digits; that is why Print_16 comes after PrintStartDate_32, and a
				/// new entry should be placed by the same rule. PrintPreview_32 has no _16 partner
				/// in this class, so only the _32 name compiles.
				/// </summary>
				public static Image PrintPreview_32
				{
					// NoInlining makes the JIT keep this getter as a separate method instead of
					// copying its body into callers, so every read of the property is a real call.
					// Every getter in these classes carries the attribute, and a new property
					// written in the same shape should carry it too.
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The second argument to PubMethod.Combine is the literal
						// "DevAV.Actions.PrintPreview_32.png". Nothing is cached in this getter,
						// so two reads make two LoadImage calls, and whether they return the same
						// Image is decided inside ResourceInfo alone.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintPreview_32.png"));
					}
				}

				public static Image PrintQuick_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// PrintQuick_16 differs from PrintQuick_32 only in the suffix inside the
						// literal. If the property is renamed and the literal is left alone, the
						// old file is still requested, because the compiler never compares the
						// two.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintQuick_16.png"));
					}
				}

				public static Image PrintQuick_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The _32 suffix is copied into the file name unchanged. Any pair of
						// variants here is told apart only by that text.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintQuick_32.png"));
					}
				}

				public static Image PrintSortAsc_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The literal has the shape group path plus property name plus ".png",
						// giving "DevAV.Actions.PrintSortAsc_16.png" for this property; keep that
						// shape when adding an icon.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintSortAsc_16.png"));
					}
				}

				public static Image PrintSortAsc_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintSortAsc_32.png"));
					}
				}

				public static Image PrintSortDesc_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The Desc pair follows the Asc pair because 'A' sorts before 'D' in
						// ordinal order.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintSortDesc_16.png"));
					}
				}

				public static Image PrintSortDesc_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintSortDesc_32.png"));
					}
				}

				public static Image PrintStartDate_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The two PrintStartDate variants come last among the Print-prefixed names
						// that carry letters after "Print". 'S' in "PrintSort" and "PrintStart"
						// ties, and then 'o' sorts before 't'.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintStartDate_16.png"));
					}
				}

				public static Image PrintStartDate_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.PrintStartDate_32.png"));
					}
				}

				public static Image Print_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The literal here is "DevAV.Actions.Print_16.png", with the underscore
						// straight after "Print". A typo that turns it into another existing name
						// would quietly load the wrong icon without any build error.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Print_16.png"));
					}
				}

				public static Image Print_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Print_32.png"));
					}
				}

				public static Image ProductComparisons_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The Product* icons in this class exist only as _16 properties. A caller
						// wanting a larger size has no member to use and gets a compile error, not
						// a runtime fallback.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ProductComparisons_16.png"));
					}
				}

				public static Image ProductSalesReport_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ProductSalesReport_16.png"));
					}
				}

				public static Image ProductShipments_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ProductShipments_16.png"));
					}
				}

				public static Image ProductTopSalesPerson_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// ProductTopSalesPerson_16 ends the Product group, since 'T' sorts after
						// 'C', 'S' and the "Sh" of ProductShipments.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ProductTopSalesPerson_16.png"));
					}
				}

				public static Image Redo_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Redo_16 loads "DevAV.Actions.Redo_16.png"; its _32 partner follows
						// directly, as every pair in this class lists _16 before _32.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Redo_16.png"));
					}
				}

				public static Image Redo_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Redo_32.png"));
					}
				}

				public static Image ResetChanges_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ResetChanges_16.png"));
					}
				}

				public static Image ResetChanges_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Each ResetChanges getter runs LoadImage again on every read. A caller
						// that reads the property many times in a loop pays that cost each time,
						// unless ResourceInfo itself keeps the image.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ResetChanges_32.png"));
					}
				}

				public static Image ReversSort_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The property name and the file name share the spelling ReversSort.
						// Changing the spelling of one without the other breaks the pairing.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ReversSort_16.png"));
					}
				}

				public static Image ReversSort_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ReversSort_32.png"));
					}
				}

				public static Image SaveAs_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// SaveAs and SaveClose come before Save_16 because letters sort before the
						// underscore.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SaveAs_16.png"));
					}
				}

				public static Image SaveAs_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SaveAs_32.png"));
					}
				}

				public static Image SaveClose_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SaveClose_16.png"));
					}
				}

				public static Image SaveClose_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SaveClose_32.png"));
					}
				}

				public static Image Save_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Save_16 maps to "DevAV.Actions.Save_16.png". The shorter name still
						// sorts after SaveAs_32 and SaveClose_32 under the ordinal rule.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Save_16.png"));
					}
				}

				public static Image Save_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Save_32.png"));
					}
				}

				public static Image Search_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Search_16 has no _32 partner in this class.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Search_16.png"));
					}
				}

				public static Image ShowProduct_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ShowProduct_16.png"));
					}
				}

				public static Image ShowProduct_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ShowProduct_32.png"));
					}
				}

				public static Image SortByInvoice_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The SortBy pair ordering follows from 'I' sorting before 'O' after the
						// shared "SortBy" prefix.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SortByInvoice_16.png"));
					}
				}

				public static Image SortByInvoice_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SortByInvoice_32.png"));
					}
				}

				public static Image SortByOrderDate_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SortByOrderDate_16.png"));
					}
				}

				public static Image SortByOrderDate_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.SortByOrderDate_32.png"));
					}
				}

				public static Image Support_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Support comes after SortByOrderDate because 'u' sorts after 'o' in the
						// second letter.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Support_16.png"));
					}
				}

				public static Image Support_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Support_32.png"));
					}
				}

				public static Image Task_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Task_16 requests "DevAV.Actions.Task_16.png" through the same single
						// LoadImage call as every other getter.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Task_16.png"));
					}
				}

				public static Image Task_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Task_32.png"));
					}
				}

				public static Image Undo_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Undo_16.png"));
					}
				}

				public static Image Undo_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Undo_32 follows Undo_16, in line with the _16-then-_32 order used by
						// each pair here.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.Undo_32.png"));
					}
				}

				public static Image ViewReset_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ViewReset_16.png"));
					}
				}

				public static Image ViewReset_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// ViewReset comes before ViewSetting because 'R' sorts before 'S'.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ViewReset_32.png"));
					}
				}

				public static Image ViewSetting_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ViewSetting_16.png"));
					}
				}

				public static Image ViewSetting_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// ViewSetting_32 is the last Actions member. A name sorting after it under
						// the ordinal rule goes below this property.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Actions.ViewSetting_32.png"));
					}
				}
			}

			/// <summary>
			/// Arrows is not declared partial, so any new arrow icon has to be added inside this
			/// declaration. Every member here is a _32 property; there are no _16 ones.
			/// </summary>
			public static class Arrows
			{
				public static Image Forward_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The literal uses the segment "DevAV.Arrows." instead of
						// "DevAV.Actions.". Moving a property from one nested class to another
						// therefore means editing that segment too, or the old path is still
						// requested.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.Forward_32.png"));
					}
				}

				public static Image Left2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Left2_32 is listed before Left_32 because the digit '2' sorts before the
						// underscore. Right2_32 and Right_32 follow the same rule.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.Left2_32.png"));
					}
				}

				public static Image Left_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.Left_32.png"));
					}
				}

				public static Image Right2_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.Right2_32.png"));
					}
				}

				public static Image Right_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.Right_32.png"));
					}
				}

				public static Image UTurnLeft_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// UTurnLeft_32 loads "DevAV.Arrows.UTurnLeft_32.png". The UTurn pair
						// closes Arrows because 'U' sorts after 'R'.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.UTurnLeft_32.png"));
					}
				}

				public static Image UTurnRight_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Arrows.UTurnRight_32.png"));
					}
				}
			}

			/// <summary>
			/// Contacts is not partial, and all of its members are _16 properties. A new contact
			/// icon has to be declared here, and a larger variant needs its own property.
			/// </summary>
			public static class Contacts
			{
				public static Image Mail2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The literal's middle segment is "Contacts", matching the enclosing
						// class, so this getter resolves "DevAV.Contacts.Mail2_16.png" against
						// RootPath.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Mail2_16.png"));
					}
				}

				public static Image Mail3_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Mail3_16.png"));
					}
				}

				public static Image Mail_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Mail_16 follows Mail2_16 and Mail3_16, since both digits sort before the
						// underscore.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Mail_16.png"));
					}
				}

				public static Image Message_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Message_16 sits between Mail and MobilePhone because 'a' < 'e' < 'o' in
						// the second letter.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Message_16.png"));
					}
				}

				public static Image MobilePhone2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.MobilePhone2_16.png"));
					}
				}

				public static Image MobilePhone_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.MobilePhone_16.png"));
					}
				}

				public static Image Phone2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// The Phone group keeps the numbered-then-plain order: Phone2_16,
						// Phone3_16, Phone_16.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Phone2_16.png"));
					}
				}

				public static Image Phone3_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Phone3_16.png"));
					}
				}

				public static Image Phone_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Phone_16.png"));
					}
				}

				public static Image Skype2_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Skype2_16 maps to its own file, separate from Skype_16. The two differ
						// only by the digit in the name.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Skype2_16.png"));
					}
				}

				public static Image Skype_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Skype_16.png"));
					}
				}

				public static Image Video_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Video_16 is the last Contacts member and the last 16-only icon in that
						// class.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Contacts.Video_16.png"));
					}
				}
			}

			public static partial class Layout
			{
				/// <summary>
				/// Layout icons resolve under "DevAV.Layout.", and Carousel_16 is the first of
				/// them.
				/// </summary>
				public static Image Carousel_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.Carousel_16.png"));
					}
				}

				public static Image Carousel_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.Carousel_32.png"));
					}
				}

				public static Image DataPanel_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// DataPanel_16 loads "DevAV.Layout.DataPanel_16.png", following the same
						// group-plus-name pattern as the other classes.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.DataPanel_16.png"));
					}
				}

				public static Image DataPanel_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.DataPanel_32.png"));
					}
				}

				public static Image FolderPanel_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.FolderPanel_16.png"));
					}
				}

				public static Image FolderPanel_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.FolderPanel_32.png"));
					}
				}

				public static Image List_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// List_16 and List_32 are the only pair in Layout after FolderPanel. Both
						// follow the _16-then-_32 order.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.List_16.png"));
					}
				}

				public static Image List_32
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.List_32.png"));
					}
				}

				public static Image Pages_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// Pages_16 comes before PanelBottom_16 because 'g' sorts before 'n' after
						// the shared "Pa".
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.Pages_16.png"));
					}
				}

				public static Image PanelBottom_16
				{
					[MethodImpl(MethodImplOptions.NoInlining)]
					get
					{
						// PanelBottom_16 is the last property in Layout and in this declaration.
						// It has no _32 partner, and it resolves "DevAV.Layout.PanelBottom_16.png"
						// the same way as every getter above.
						return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "DevAV.Layout.PanelBottom_16.png"));
					}
				}
			}
		}
	}
}
