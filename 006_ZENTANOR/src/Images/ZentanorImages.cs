/*
 * Maps icon names to PNG files and returns each one as a System.Drawing.Image through a static
 * read-only property. The classes nested under Office2013 group the icons by folder, so a property
 * in Chart reads a relative path beginning Office2013\Chart\, a property in Edit one beginning
 * Office2013\Edit\, and so on. Every getter takes the same path: it joins RootPath with a fixed
 * relative file name through PubMethod.Combine, passes the result to ResourceInfo.LoadImage and
 * returns what that call gives back. No field here holds an image, and the only shared value is
 * RootPath, which each getter reads at the moment it runs.
 */
using System.Drawing;

namespace ZENTANOR.Common.Shared
{
	public static partial class ZentanorImages
	{
        public static partial class Office2013
		{
			public static partial class Chart
			{
				/// <summary>
				/// Traced for this property: a read calls PubMethod.Combine with RootPath and the
				/// literal Office2013\Chart\OpenHighLowCloseCandleStick_16x16.png, then hands the
				/// combined string to ResourceInfo.LoadImage. The literal is a verbatim string, so
				/// each backslash stays a plain character and never starts an escape sequence.
				/// RootPath has no qualifier, so C# resolves it to a static member of Chart or of a
				/// class that encloses it.
				/// </summary>
				public static Image OpenHighLowCloseCandleStick_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\OpenHighLowCloseCandleStick_16x16.png")); } }
				/// <summary>
				/// Each icon comes as a pair. The _16 property reads the file ending _16x16.png and
				/// the _32 property reads the file ending _32x32.png, with the stem otherwise the
				/// same, so a caller can switch sizes by changing only the suffix.
				/// </summary>
				public static Image OpenHighLowCloseCandleStick_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\OpenHighLowCloseCandleStick_32x32.png")); } }
				/// <summary>
				/// The file is found only through the string literal, not through the property
				/// name. Renaming a property leaves the file it loads unchanged, and editing the
				/// literal changes the file without touching the name, so the two have to be kept
				/// in step by hand.
				/// </summary>
				public static Image OpenHighLowCloseStock_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\OpenHighLowCloseStock_16x16.png")); } }
				public static Image OpenHighLowCloseStock_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\OpenHighLowCloseStock_32x32.png")); } }
				/// <summary>
				/// The stem here is PieLabelsDataLabels. The full literal is
				/// Office2013\Chart\PieLabelsDataLabels_16x16.png, which follows the class-folder,
				/// stem, size-suffix pattern that every line in Chart uses.
				/// </summary>
				public static Image PieLabelsDataLabels_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieLabelsDataLabels_16x16.png")); } }
				public static Image PieLabelsDataLabels_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieLabelsDataLabels_32x32.png")); } }
				public static Image PieLabelsTooltips_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieLabelsTooltips_16x16.png")); } }
				public static Image PieLabelsTooltips_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieLabelsTooltips_32x32.png")); } }
				/// <summary>
				/// The getter has no backing field, so reading PieStyleDonut_16 twice calls
				/// LoadImage twice. A caller that needs the same icon in several places can read it
				/// once into a local and reuse that reference.
				/// </summary>
				public static Image PieStyleDonut_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieStyleDonut_16x16.png")); } }
				public static Image PieStyleDonut_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieStyleDonut_32x32.png")); } }
				public static Image PieStylePie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieStylePie_16x16.png")); } }
				public static Image PieStylePie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PieStylePie_32x32.png")); } }
				/// <summary>
				/// Pie_16 loads Pie_16x16.png. That is a different file from the
				/// PieStylePie_16x16.png read above, even though both names contain Pie.
				/// </summary>
				public static Image Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Pie_16x16.png")); } }
				public static Image Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Pie_32x32.png")); } }
				public static Image Point_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Point_16x16.png")); } }
				public static Image Point_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Point_32x32.png")); } }
				public static Image PreviewChart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PreviewChart_16x16.png")); } }
				public static Image PreviewChart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\PreviewChart_32x32.png")); } }
				/// <summary>
				/// There is no try block or null check around the call, so whatever LoadImage
				/// returns or throws for this path reaches the caller of RangeArea_16 unchanged.
				/// </summary>
				public static Image RangeArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\RangeArea_16x16.png")); } }
				public static Image RangeArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\RangeArea_32x32.png")); } }
				public static Image RangeBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\RangeBar_16x16.png")); } }
				public static Image RangeBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\RangeBar_32x32.png")); } }
				/// <summary>
				/// SideBySideRangeBar and RangeBar share part of their stem but load separate
				/// files, each at both sizes.
				/// </summary>
				public static Image SideBySideRangeBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\SideBySideRangeBar_16x16.png")); } }
				public static Image SideBySideRangeBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\SideBySideRangeBar_32x32.png")); } }
				public static Image SplineArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\SplineArea_16x16.png")); } }
				public static Image SplineArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\SplineArea_32x32.png")); } }
				public static Image Spline_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Spline_16x16.png")); } }
				public static Image Spline_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Spline_32x32.png")); } }
				public static Image StackedArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedArea_16x16.png")); } }
				public static Image StackedArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedArea_32x32.png")); } }
				public static Image StackedBar_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedBar_16x16.png")); } }
				public static Image StackedBar_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedBar_32x32.png")); } }
				public static Image StackedLine_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedLine_16x16.png")); } }
				public static Image StackedLine_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedLine_32x32.png")); } }
				public static Image StackedSplineArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedSplineArea_16x16.png")); } }
				public static Image StackedSplineArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StackedSplineArea_32x32.png")); } }
				public static Image StepArea_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StepArea_16x16.png")); } }
				public static Image StepArea_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\StepArea_32x32.png")); } }
				/// <summary>
				/// The property and its literal both use the spelling Stepline with a lowercase l,
				/// unlike StepArea above. A rename has to change both together so the property
				/// keeps pointing at the same file.
				/// </summary>
				public static Image Stepline_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Stepline_16x16.png")); } }
				public static Image Stepline_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Chart\Stepline_32x32.png")); } }
			}
			/// <summary>
			/// Content is not declared partial, so every icon it offers is listed in this one
			/// declaration. All of its literals begin Office2013\Content\, matching the class name.
			/// </summary>
			public static class Content
			{
				/// <summary>
				/// Barcode_16 follows the same Combine-then-LoadImage path as the chart icons; only
				/// the folder part of the literal changes, here to Content.
				/// </summary>
				public static Image Barcode_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Barcode_16x16.png")); } }
				public static Image Barcode_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Barcode_32x32.png")); } }
				public static Image CheckBox_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\CheckBox_16x16.png")); } }
				public static Image CheckBox_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\CheckBox_32x32.png")); } }
				/// <summary>
				/// Image_16 and Image_32 are only property names. The return type Image still
				/// refers to System.Drawing.Image, because the size suffix keeps these properties
				/// from sharing the type's name.
				/// </summary>
				public static Image Image_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Image_16x16.png")); } }
				public static Image Image_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Image_32x32.png")); } }
				public static Image Notes_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Notes_16x16.png")); } }
				public static Image Notes_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Notes_32x32.png")); } }
				public static Image TextBox_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\TextBox_16x16.png")); } }
				public static Image TextBox_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\TextBox_32x32.png")); } }
				public static Image Watermark_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Watermark_16x16.png")); } }
				public static Image Watermark_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Content\Watermark_32x32.png")); } }
			}
			/// <summary>
			/// Data groups the data-source and sorting icons, all read from paths beginning
			/// Office2013\Data\.
			/// </summary>
			public static class Data
			{
				/// <summary>
				/// Each data-source action loads its own file. For example, AddNewDataSource_32
				/// resolves to RootPath combined with Office2013\Data\AddNewDataSource_32x32.png.
				/// </summary>
				public static Image AddNewDataSource_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\AddNewDataSource_16x16.png")); } }
				public static Image AddNewDataSource_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\AddNewDataSource_32x32.png")); } }
				public static Image Database_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\Database_16x16.png")); } }
				public static Image Database_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\Database_32x32.png")); } }
				public static Image DeleteDataSource_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\DeleteDataSource_16x16.png")); } }
				public static Image DeleteDataSource_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\DeleteDataSource_32x32.png")); } }
				public static Image EditDataSource_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\EditDataSource_16x16.png")); } }
				public static Image EditDataSource_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\EditDataSource_32x32.png")); } }
				/// <summary>
				/// SortAsc and SortDesc each point to their own file at both sizes, which gives
				/// four literals for the two sort directions.
				/// </summary>
				public static Image SortAsc_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\SortAsc_16x16.png")); } }
				public static Image SortAsc_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\SortAsc_32x32.png")); } }
				public static Image SortDesc_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\SortDesc_16x16.png")); } }
				public static Image SortDesc_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\SortDesc_32x32.png")); } }
				public static Image Summary_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\Summary_16x16.png")); } }
				public static Image Summary_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Data\Summary_32x32.png")); } }
			}

			/// <summary>
			/// Edit holds the editing and clipboard icons, read from paths beginning
			/// Office2013\Edit\. Like the other groups, it keeps no state of its own.
			/// </summary>
			public static class Edit
			{
				/// <summary>
				/// Copy_16 and Copy_32 form the pair for the copy action. Each read returns the
				/// result of a new LoadImage call, and no instance is held in this class.
				/// </summary>
				public static Image Copy_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Copy_16x16.png")); } }
				public static Image Copy_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Copy_32x32.png")); } }
				public static Image Customization_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Customization_16x16.png")); } }
				public static Image Customization_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Customization_32x32.png")); } }
				public static Image Cut_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Cut_16x16.png")); } }
				public static Image Cut_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Cut_32x32.png")); } }
				public static Image Delete_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Delete_16x16.png")); } }
				public static Image Delete_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Delete_32x32.png")); } }
				public static Image Edit_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Edit_16x16.png")); } }
				public static Image Edit_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Edit_32x32.png")); } }
				public static Image Paste_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Paste_16x16.png")); } }
				public static Image Paste_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Edit\Paste_32x32.png")); } }

			}
			/// <summary>
			/// Export holds one pair of icons per output format, plus the ExportFile and Export
			/// pairs, all under Office2013\Export\.
			/// </summary>
			public static class Export
			{
				/// <summary>
				/// ExportFile_16 reads ExportFile_16x16.png. Its stem names no format, which sets
				/// it apart from the ExportTo pairs that follow.
				/// </summary>
				public static Image ExportFile_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportFile_16x16.png")); } }
				public static Image ExportFile_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportFile_32x32.png")); } }
				public static Image ExportToCSV_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToCSV_16x16.png")); } }
				public static Image ExportToCSV_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToCSV_32x32.png")); } }
				/// <summary>
				/// ExportToDOCX_16 reads ExportToDOCX_16x16.png and ExportToDOC_16 reads
				/// ExportToDOC_16x16.png. The stems share a prefix but name separate files, and the
				/// same holds for XLSX and XLS below.
				/// </summary>
				public static Image ExportToDOCX_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToDOCX_16x16.png")); } }
				public static Image ExportToDOCX_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToDOCX_32x32.png")); } }
				public static Image ExportToDOC_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToDOC_16x16.png")); } }
				public static Image ExportToDOC_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToDOC_32x32.png")); } }
				public static Image ExportToEPUB_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToEPUB_16x16.png")); } }
				public static Image ExportToEPUB_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToEPUB_32x32.png")); } }
				public static Image ExportToHTML_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToHTML_16x16.png")); } }
				public static Image ExportToHTML_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToHTML_32x32.png")); } }
				public static Image ExportToIMG_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToIMG_16x16.png")); } }
				public static Image ExportToIMG_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToIMG_32x32.png")); } }
				public static Image ExportToMHT_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToMHT_16x16.png")); } }
				public static Image ExportToMHT_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToMHT_32x32.png")); } }
				public static Image ExportToODT_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToODT_16x16.png")); } }
				public static Image ExportToODT_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToODT_32x32.png")); } }
				public static Image ExportToPDF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToPDF_16x16.png")); } }
				public static Image ExportToPDF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToPDF_32x32.png")); } }
				public static Image ExportToRTF_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToRTF_16x16.png")); } }
				public static Image ExportToRTF_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToRTF_32x32.png")); } }
				public static Image ExportToTXT_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToTXT_16x16.png")); } }
				public static Image ExportToTXT_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToTXT_32x32.png")); } }
				public static Image ExportToXLSX_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXLSX_16x16.png")); } }
				public static Image ExportToXLSX_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXLSX_32x32.png")); } }
				public static Image ExportToXLS_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXLS_16x16.png")); } }
				public static Image ExportToXLS_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXLS_32x32.png")); } }
				public static Image ExportToXML_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXML_16x16.png")); } }
				public static Image ExportToXML_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXML_32x32.png")); } }
				public static Image ExportToXPS_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXPS_16x16.png")); } }
				public static Image ExportToXPS_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\ExportToXPS_32x32.png")); } }
				/// <summary>
				/// Export_16 reads Export_16x16.png. That file is separate from
				/// ExportFile_16x16.png at the top of this class, although both names lack a
				/// format.
				/// </summary>
				public static Image Export_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\Export_16x16.png")); } }
				public static Image Export_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Export\Export_32x32.png")); } }
			}
			/// <summary>
			/// Filter lists its icons under Office2013\Filter\. Several stems carry a second
			/// underscore part naming the chart kind, as in FilterByArgument_Chart and
			/// FilterBySeries_Pie.
			/// </summary>
			public static class Filter
			{
				/// <summary>
				/// ClearFilter_16 and ClearFilter_32 follow the usual pattern: the folder, then the
				/// stem, then the size suffix.
				/// </summary>
				public static Image ClearFilter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\ClearFilter_16x16.png")); } }
				public static Image ClearFilter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\ClearFilter_32x32.png")); } }
				public static Image CrossDataSourceFiltering_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\CrossDataSourceFiltering _16x16.png")); } }
				public static Image CrossDataSourceFiltering_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\CrossDataSourceFiltering_32x32.png")); } }
				/// <summary>
				/// The literal keeps the whole stem, so FilterByArgument_Chart_16 maps to
				/// FilterByArgument_Chart_16x16.png. Only the final _16 of the property name turns
				/// into _16x16 in the file name.
				/// </summary>
				public static Image FilterByArgument_Chart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterByArgument_Chart_16x16.png")); } }
				public static Image FilterByArgument_Chart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterByArgument_Chart_32x32.png")); } }
				public static Image FilterByArgument_Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterByArgument_Pie_16x16.png")); } }
				public static Image FilterByArgument_Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterByArgument_Pie_32x32.png")); } }
				/// <summary>
				/// FilterBySeries_Chart and FilterBySeries_Pie load separate files, so the chart
				/// and pie variants can be changed on their own.
				/// </summary>
				public static Image FilterBySeries_Chart_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterBySeries_Chart_16x16.png")); } }
				public static Image FilterBySeries_Chart_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterBySeries_Chart_32x32.png")); } }
				public static Image FilterBySeries_Pie_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterBySeries_Pie_16x16.png")); } }
				public static Image FilterBySeries_Pie_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\FilterBySeries_Pie_32x32.png")); } }
				public static Image Filter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\Filter_16x16.png")); } }
				public static Image Filter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\Filter_32x32.png")); } }
				/// <summary>
				/// IgnoreMasterFilter and MasterFilter load separate files, each at 16 and 32
				/// pixels.
				/// </summary>
				public static Image IgnoreMasterFilter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\IgnoreMasterFilter_16x16.png")); } }
				public static Image IgnoreMasterFilter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\IgnoreMasterFilter_32x32.png")); } }
				public static Image InsertRangeFilter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\InsertRangeFilter_16x16.png")); } }
				public static Image InsertRangeFilter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\InsertRangeFilter_32x32.png")); } }
				public static Image MasterFilter_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\MasterFilter_16x16.png")); } }
				public static Image MasterFilter_32 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Filter\MasterFilter_32x32.png")); } }
			}
			public static partial class Find
			{
				/// <summary>
				/// Find is declared partial, and this declaration gives it a single icon,
				/// FindByID_16, read from Office2013\Find\FindByID_16x16.png. Unlike the other
				/// groups here, it declares no 32-pixel property in this declaration.
				/// </summary>
				public static Image FindByID_16 { get { return ResourceInfo.LoadImage(PubMethod.Combine(RootPath, @"Office2013\Find\FindByID_16x16.png")); } }
			}
		}
	}
}
