namespace ZENTANOR.Common.Shared {
    using System.Drawing;

    /// <summary>
    /// 图片加载器，用于特定路径或从资源中加载文件
    /// </summary>
    public static partial class ZentanorImages {
        #region Images
        /// <summary>
        /// 图片资源
        /// </summary>
        public static partial class Images {

            /// <summary>
            /// 图表图片
            /// </summary>
            public static partial class Chart {
                /// <summary>
                /// Chart.VerticallAxisWithoutLabeling_32x32.png
                /// </summary>
                public static Image VerticallAxisWithoutLabeling_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Chart\VerticallAxisWithoutLabeling_32x32.png")); } }
            } // Chart

            /// <summary>
            /// 注释图片
            /// </summary>
            public static class Comments {
                /// <summary>
                /// Comments.DeleteComment_16x16.png
                /// </summary>
                public static Image DeleteComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\DeleteComment_16x16.png")); } }
                /// <summary>
                /// Comments.DeleteComment_32x32.png
                /// </summary>
                public static Image DeleteComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\DeleteComment_32x32.png")); } }
                /// <summary>
                /// Comments.EditComment_16x16.png
                /// </summary>
                public static Image EditComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\EditComment_16x16.png")); } }
                /// <summary>
                /// Comments.EditComment_32x32.png
                /// </summary>
                public static Image EditComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\EditComment_32x32.png")); } }
                /// <summary>
                /// Comments.InsertComment_16x16.png
                /// </summary>
                public static Image InsertComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\InsertComment_16x16.png")); } }
                /// <summary>
                /// Comments.InsertComment_32x32.png
                /// </summary>
                public static Image InsertComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\InsertComment_32x32.png")); } }
                /// <summary>
                /// Comments.NextComment_16x16.png
                /// </summary>
                public static Image NextComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\NextComment_16x16.png")); } }
                /// <summary>
                /// Comments.NextComment_32x32.png
                /// </summary>
                public static Image NextComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\NextComment_32x32.png")); } }
                /// <summary>
                /// Comments.PreviousComment_16x16.png
                /// </summary>
                public static Image PreviousComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\PreviousComment_16x16.png")); } }
                /// <summary>
                /// Comments.PreviousComment_32x32.png
                /// </summary>
                public static Image PreviousComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\PreviousComment_32x32.png")); } }
                /// <summary>
                /// Comments.ShowHideComment_16x16.png
                /// </summary>
                public static Image ShowHideComment_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\ShowHideComment_16x16.png")); } }
                /// <summary>
                /// Comments.ShowHideComment_32x32.png
                /// </summary>
                public static Image ShowHideComment_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Comments\ShowHideComment_32x32.png")); } }
            } // Comments

            /// <summary>
            /// 条件格式
            /// </summary>
            public static class ConditionalFormatting {
                /// <summary>
                /// ConditionalFormatting.AboveAverage_16x16.png
                /// </summary>
                public static Image AboveAverage_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\AboveAverage_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.AboveAverage_32x32.png
                /// </summary>
                public static Image AboveAverage_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\AboveAverage_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.ADateOccurring_16x16.png
                /// </summary>
                public static Image ADateOccurring_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ADateOccurring_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.ADateOccurring_32x32.png
                /// </summary>
                public static Image ADateOccurring_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ADateOccurring_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.BelowAverage_16x16.png
                /// </summary>
                public static Image BelowAverage_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\BelowAverage_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.BelowAverage_32x32.png
                /// </summary>
                public static Image BelowAverage_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\BelowAverage_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.Between_16x16.png
                /// </summary>
                public static Image Between_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Between_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.Between_32x32.png
                /// </summary>
                public static Image Between_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Between_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.Bottom10%_16x16.png
                /// </summary>
                public static Image Bottom10_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Bottom10%_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.Bottom10%_32x32.png
                /// </summary>
                public static Image Bottom10_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Bottom10%_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.Bottom10Items_16x16.png
                /// </summary>
                public static Image Bottom10Items_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Bottom10Items_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.Bottom10Items_32x32.png
                /// </summary>
                public static Image Bottom10Items_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Bottom10Items_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.ClearRules_16x16.png
                /// </summary>
                public static Image ClearRules_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ClearRules_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.ClearRules_32x32.png
                /// </summary>
                public static Image ClearRules_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ClearRules_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.ConditionalFormatting_16x16.png
                /// </summary>
                public static Image ConditionalFormatting_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ConditionalFormatting_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.ConditionalFormatting_32x32.png
                /// </summary>
                public static Image ConditionalFormatting_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ConditionalFormatting_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.DuplicateValues_16x16.png
                /// </summary>
                public static Image DuplicateValues_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\DuplicateValues_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.DuplicateValues_32x32.png
                /// </summary>
                public static Image DuplicateValues_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\DuplicateValues_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.EqualTo_16x16.png
                /// </summary>
                public static Image EqualTo_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\EqualTo_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.EqualTo_32x32.png
                /// </summary>
                public static Image EqualTo_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\EqualTo_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.GreaterThan_16x16.png
                /// </summary>
                public static Image GreaterThan_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\GreaterThan_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.GreaterThan_32x32.png
                /// </summary>
                public static Image GreaterThan_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\GreaterThan_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.HighlightCellsRules_16x16.png
                /// </summary>
                public static Image HighlightCellsRules_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\HighlightCellsRules_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.HighlightCellsRules_32x32.png
                /// </summary>
                public static Image HighlightCellsRules_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\HighlightCellsRules_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.LessThan_16x16.png
                /// </summary>
                public static Image LessThan_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\LessThan_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.LessThan_32x32.png
                /// </summary>
                public static Image LessThan_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\LessThan_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.ManageRules_16x16.png
                /// </summary>
                public static Image ManageRules_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ManageRules_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.ManageRules_32x32.png
                /// </summary>
                public static Image ManageRules_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\ManageRules_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.TextThatContains_16x16.png
                /// </summary>
                public static Image TextThatContains_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\TextThatContains_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.TextThatContains_32x32.png
                /// </summary>
                public static Image TextThatContains_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\TextThatContains_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.Top10Items_16x16.png
                /// </summary>
                public static Image Top10Items_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Top10Items_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.Top10Items_32x32.png
                /// </summary>
                public static Image Top10Items_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Top10Items_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.TopBottomRules_16x16.png
                /// </summary>
                public static Image TopBottomRules_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\TopBottomRules_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.TopBottomRules_32x32.png
                /// </summary>
                public static Image TopBottomRules_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\TopBottomRules_32x32.png")); } }
                /// <summary>
                /// ConditionalFormatting.Top_16x16.png
                /// </summary>
                public static Image Top_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Top_16x16.png")); } }
                /// <summary>
                /// ConditionalFormatting.Top_32x32.png
                /// </summary>
                public static Image Top_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Conditional Formatting\Top_32x32.png")); } }
            } // ConditionalFormatting

            /// <summary>
            /// 内容图片
            /// </summary>
            public static class Content {
                /// <summary>
                /// Content.Barcode_16x16.png
                /// </summary>
                public static Image Barcode_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Barcode_16x16.png")); } }
                /// <summary>
                /// Content.Barcode_32x32.png
                /// </summary>
                public static Image Barcode_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Barcode_32x32.png")); } }
                /// <summary>
                /// Content.CheckBox_16x16.png
                /// </summary>
                public static Image CheckBox_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\CheckBox_16x16.png")); } }
                /// <summary>
                /// Content.CheckBox_32x32.png
                /// </summary>
                public static Image CheckBox_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\CheckBox_32x32.png")); } }
                /// <summary>
                /// Content.Image_16x16.png
                /// </summary>
                public static Image Image_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Image_16x16.png")); } }
                /// <summary>
                /// Content.Image_32x32.png
                /// </summary>
                public static Image Image_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Image_32x32.png")); } }
                /// <summary>
                /// Content.Notes_16x16.png
                /// </summary>
                public static Image Notes_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Notes_16x16.png")); } }
                /// <summary>
                /// Content.Notes_32x32.png
                /// </summary>
                public static Image Notes_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Notes_32x32.png")); } }
                /// <summary>
                /// Content.TextBox2_16x16.png
                /// </summary>
                public static Image TextBox2_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\TextBox2_16x16.png")); } }
                /// <summary>
                /// Content.TextBox2_32x32.png
                /// </summary>
                public static Image TextBox2_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\TextBox2_32x32.png")); } }
                /// <summary>
                /// Content.TextBox_16x16.png
                /// </summary>
                public static Image TextBox_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\TextBox_16x16.png")); } }
                /// <summary>
                /// Content.TextBox_32x32.png
                /// </summary>
                public static Image TextBox_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\TextBox_32x32.png")); } }
                /// <summary>
                /// Content.Watermark_16x16.png
                /// </summary>
                public static Image Watermark_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Watermark_16x16.png")); } }
                /// <summary>
                /// Content.Watermark_32x32.png
                /// </summary>
                public static Image Watermark_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Content\Watermark_32x32.png")); } }
            } // Content

            /// <summary>
            /// 仪表盘图片
            /// </summary>
            public static class Dashboards {
                /// <summary>
                /// Dashboards.DashboardTitle_16x16.png
                /// </summary>
                public static Image DashboardTitle_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\DashboardTitle_16x16.png")); } }
                /// <summary>
                /// Dashboards.DashboardTitle_32x32.png
                /// </summary>
                public static Image DashboardTitle_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\DashboardTitle_32x32.png")); } }
                /// <summary>
                /// Dashboards.FullExtent_16x16.png
                /// </summary>
                public static Image FullExtent_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\FullExtent_16x16.png")); } }
                /// <summary>
                /// Dashboards.FullExtent_32x32.png
                /// </summary>
                public static Image FullExtent_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\FullExtent_32x32.png")); } }
                /// <summary>
                /// Dashboards.InitialState_16x16.png
                /// </summary>
                public static Image InitialState_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\InitialState_16x16.png")); } }
                /// <summary>
                /// Dashboards.InitialState_32x32.png
                /// </summary>
                public static Image InitialState_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\InitialState_32x32.png")); } }
                /// <summary>
                /// Dashboards.LockNavigation_16x16.png
                /// </summary>
                public static Image LockNavigation_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\LockNavigation_16x16.png")); } }
                /// <summary>
                /// Dashboards.LockNavigation_32x32.png
                /// </summary>
                public static Image LockNavigation_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\LockNavigation_32x32.png")); } }
                /// <summary>
                /// Dashboards.Parameters2_16x16.png
                /// </summary>
                public static Image Parameters2_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\Parameters2_16x16.png")); } }
                /// <summary>
                /// Dashboards.Parameters2_32x32.png
                /// </summary>
                public static Image Parameters2_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\Parameters2_32x32.png")); } }
                /// <summary>
                /// Dashboards.PieLabelsDataLabels2_16x16.png
                /// </summary>
                public static Image PieLabelsDataLabels2_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\PieLabelsDataLabels2_16x16.png")); } }
                /// <summary>
                /// Dashboards.PieLabelsDataLabels2_32x32.png
                /// </summary>
                public static Image PieLabelsDataLabels2_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\PieLabelsDataLabels2_32x32.png")); } }
                /// <summary>
                /// Dashboards.PieLabelsTooltips2_16x16.png
                /// </summary>
                public static Image PieLabelsTooltips2_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\PieLabelsTooltips2_16x16.png")); } }
                /// <summary>
                /// Dashboards.PieLabelsTooltips2_32x32.png
                /// </summary>
                public static Image PieLabelsTooltips2_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Dashboards\PieLabelsTooltips2_32x32.png")); } }
            } // Dashboards

            /// <summary>
            /// 数据
            /// </summary>
            public static class Data {
                /// <summary>
                /// Data.AddNewDataSource_16x16.png
                /// </summary>
                public static Image AddNewDataSource_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\AddNewDataSource_16x16.png")); } }
                /// <summary>
                /// Data.AddNewDataSource_32x32.png
                /// </summary>
                public static Image AddNewDataSource_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\AddNewDataSource_32x32.png")); } }
                /// <summary>
                /// Data.CopyModelDifferences_16x16.png
                /// </summary>
                public static Image CopyModelDifferences_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\CopyModelDifferences_16x16.png")); } }
                /// <summary>
                /// Data.CopyModelDifferences_32x32.png
                /// </summary>
                public static Image CopyModelDifferences_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\CopyModelDifferences_32x32.png")); } }
                /// <summary>
                /// Data.CreateModelDifferences_16x16.png
                /// </summary>
                public static Image CreateModelDifferences_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\CreateModelDifferences_16x16.png")); } }
                /// <summary>
                /// Data.CreateModelDifferences_32x32.png
                /// </summary>
                public static Image CreateModelDifferences_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\CreateModelDifferences_32x32.png")); } }
                /// <summary>
                /// Data.Database_16x16.png
                /// </summary>
                public static Image Database_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\Database_16x16.png")); } }
                /// <summary>
                /// Data.Database_32x32.png
                /// </summary>
                public static Image Database_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\Database_32x32.png")); } }
                /// <summary>
                /// Data.DeleteDataSource2_16x16.png
                /// </summary>
                public static Image DeleteDataSource2_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\DeleteDataSource2_16x16.png")); } }
                /// <summary>
                /// Data.DeleteDataSource2_32x32.png
                /// </summary>
                public static Image DeleteDataSource2_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\DeleteDataSource2_32x32.png")); } }
                /// <summary>
                /// Data.DeleteDataSource_16x16.png
                /// </summary>
                public static Image DeleteDataSource_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\DeleteDataSource_16x16.png")); } }
                /// <summary>
                /// Data.DeleteDataSource_32x32.png
                /// </summary>
                public static Image DeleteDataSource_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\DeleteDataSource_32x32.png")); } }
                /// <summary>
                /// Data.EditDataSource_16x16.png
                /// </summary>
                public static Image EditDataSource_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\EditDataSource_16x16.png")); } }
                /// <summary>
                /// Data.EditDataSource_32x32.png
                /// </summary>
                public static Image EditDataSource_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\EditDataSource_32x32.png")); } }
                /// <summary>
                /// Data.ExportModelDifferences_16x16.png
                /// </summary>
                public static Image ExportModelDifferences_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ExportModelDifferences_16x16.png")); } }
                /// <summary>
                /// Data.ExportModelDifferences_32x32.png
                /// </summary>
                public static Image ExportModelDifferences_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ExportModelDifferences_32x32.png")); } }
                /// <summary>
                /// Data.ManageDatasource_16x16.png
                /// </summary>
                public static Image ManageDatasource_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ManageDatasource_16x16.png")); } }
                /// <summary>
                /// Data.ManageDatasource_32x32.png
                /// </summary>
                public static Image ManageDatasource_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ManageDatasource_32x32.png")); } }
                /// <summary>
                /// Data.RenameDataSource_16x16.png
                /// </summary>
                public static Image RenameDataSource_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\RenameDataSource_16x16.png")); } }
                /// <summary>
                /// Data.RenameDataSource_32x32.png
                /// </summary>
                public static Image RenameDataSource_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\RenameDataSource_32x32.png")); } }
                /// <summary>
                /// Data.ResetModelDifferences_16x16.png
                /// </summary>
                public static Image ResetModelDifferences_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ResetModelDifferences_16x16.png")); } }
                /// <summary>
                /// Data.ResetModelDifferences_32x32.png
                /// </summary>
                public static Image ResetModelDifferences_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ResetModelDifferences_32x32.png")); } }
                /// <summary>
                /// Data.SelectDataMember_16x16.png
                /// </summary>
                public static Image SelectDataMember_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SelectDataMember_16x16.png")); } }
                /// <summary>
                /// Data.SelectDataMember_32x32.png
                /// </summary>
                public static Image SelectDataMember_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SelectDataMember_32x32.png")); } }
                /// <summary>
                /// Data.SelectData_16x16.png
                /// </summary>
                public static Image SelectData_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SelectData_16x16.png")); } }
                /// <summary>
                /// Data.SelectData_32x32.png
                /// </summary>
                public static Image SelectData_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SelectData_32x32.png")); } }
                /// <summary>
                /// Data.ServerMode_16x16.png
                /// </summary>
                public static Image ServerMode_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ServerMode_16x16.png")); } }
                /// <summary>
                /// Data.ServerMode_32x32.png
                /// </summary>
                public static Image ServerMode_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\ServerMode_32x32.png")); } }
                /// <summary>
                /// Data.SortAsc_16x16.png
                /// </summary>
                public static Image SortAsc_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SortAsc_16x16.png")); } }
                /// <summary>
                /// Data.SortAsc_32x32.png
                /// </summary>
                public static Image SortAsc_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SortAsc_32x32.png")); } }
                /// <summary>
                /// Data.SortDesc_16x16.png
                /// </summary>
                public static Image SortDesc_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SortDesc_16x16.png")); } }
                /// <summary>
                /// Data.SortDesc_32x32.png
                /// </summary>
                public static Image SortDesc_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\SortDesc_32x32.png")); } }
                /// <summary>
                /// Data.Summary_16x16.png
                /// </summary>
                public static Image Summary_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\Summary_16x16.png")); } }
                /// <summary>
                /// Data.Summary_32x32.png
                /// </summary>
                public static Image Summary_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data\Summary_32x32.png")); } }
            } // Data

            public static partial class DataBars  {
                /// <summary>
                /// DataBars.GradientBlueDataBar_16x16.png
                /// </summary>
                public static Image GradientBlueDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientBlueDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientBlueDataBar_32x32.png
                /// </summary>
                public static Image GradientBlueDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientBlueDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.GradientGreenDataBar_16x16.png
                /// </summary>
                public static Image GradientGreenDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientGreenDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientGreenDataBar_32x32.png
                /// </summary>
                public static Image GradientGreenDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientGreenDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.GradientLightBlueDataBar_16x16.png
                /// </summary>
                public static Image GradientLightBlueDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientLightBlueDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientLightBlueDataBar_32x32.png
                /// </summary>
                public static Image GradientLightBlueDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientLightBlueDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.GradientOrangeDataBar_16x16.png
                /// </summary>
                public static Image GradientOrangeDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientOrangeDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientOrangeDataBar_32x32.png
                /// </summary>
                public static Image GradientOrangeDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientOrangeDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.GradientPurpleDataBar_16x16.png
                /// </summary>
                public static Image GradientPurpleDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientPurpleDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientPurpleDataBar_32x32.png
                /// </summary>
                public static Image GradientPurpleDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientPurpleDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.GradientRedDataBar_16x16.png
                /// </summary>
                public static Image GradientRedDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientRedDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.GradientRedDataBar_32x32.png
                /// </summary>
                public static Image GradientRedDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\GradientRedDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.SolidBlueDataBar_16x16.png
                /// </summary>
                public static Image SolidBlueDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidBlueDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.SolidBlueDataBar_32x32.png
                /// </summary>
                public static Image SolidBlueDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidBlueDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.SolidGreenDataBar_16x16.png
                /// </summary>
                public static Image SolidGreenDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidGreenDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.SolidGreenDataBar_32x32.png
                /// </summary>
                public static Image SolidGreenDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidGreenDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.SolidLightBlueDataBar_16x16.png
                /// </summary>
                public static Image SolidLightBlueDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidLightBlueDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.SolidLightBlueDataBar_32x32.png
                /// </summary>
                public static Image SolidLightBlueDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidLightBlueDataBar_32x32.png")); } }
                /// <summary>
                /// DataBars.SolidOrangeDataBar_16x16.png
                /// </summary>
                public static Image SolidOrangeDataBar_16 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidOrangeDataBar_16x16.png")); } }
                /// <summary>
                /// DataBars.SolidOrangeDataBar_32x32.png
                /// </summary>
                public static Image SolidOrangeDataBar_32 { get { return ResourceInfo.LoadImage(ZentanorImages.RootPath.Combine(@"Images\Data Bars\SolidOrangeDataBar_32x32.png")); } }
            } // DataBars
            } // Images
        #endregion Images
    }

}
