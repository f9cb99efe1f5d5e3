namespace ZENTANOR.Common.Shared {
    public static partial class ZentanorImages {
        
        public static partial class Images
        {
            public static partial class DataBars
            {
                public static System.Drawing.Image SolidPurpleDataBar_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Data Bars\\SolidPurpleDataBar_16x16.png")); }
                }
                public static System.Drawing.Image SolidPurpleDataBar_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Data Bars\\SolidPurpleDataBar_32x32.png")); }
                }
                public static System.Drawing.Image SolidRedDataBar_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Data Bars\\SolidRedDataBar_16x16.png")); }
                }
                public static System.Drawing.Image SolidRedDataBar_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Data Bars\\SolidRedDataBar_32x32.png")); }
                }
            }

            public static class Direction
            {
                public static System.Drawing.Image BottomUp_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\BottomUp_16x16.png")); }
                }
                public static System.Drawing.Image BottomUp_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\BottomUp_32x32.png")); }
                }
                public static System.Drawing.Image LeftRight_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\LeftRight_16x16.png")); }
                }
                public static System.Drawing.Image LeftRight_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\LeftRight_32x32.png")); }
                }
                public static System.Drawing.Image RightLeft_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\RightLeft_16x16.png")); }
                }
                public static System.Drawing.Image RightLeft_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\RightLeft_32x32.png")); }
                }
                public static System.Drawing.Image TopDown_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\TopDown_16x16.png")); }
                }
                public static System.Drawing.Image TopDown_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Direction\\TopDown_32x32.png")); }
                }
            }

            public static class Edit
            {
                public static System.Drawing.Image Copy_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Copy_16x16.png")); }
                }
                public static System.Drawing.Image Copy_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Copy_32x32.png")); }
                }
                public static System.Drawing.Image Customization_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Customization_16x16.png")); }
                }
                public static System.Drawing.Image Customization_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Customization_32x32.png")); }
                }
                public static System.Drawing.Image Cut_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Cut_16x16.png")); }
                }
                public static System.Drawing.Image Cut_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Cut_32x32.png")); }
                }
                public static System.Drawing.Image Delete_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Delete_16x16.png")); }
                }
                public static System.Drawing.Image Delete_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Delete_32x32.png")); }
                }
                public static System.Drawing.Image Edit_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Edit_16x16.png")); }
                }
                public static System.Drawing.Image Edit_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Edit_32x32.png")); }
                }
                public static System.Drawing.Image Paste_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Paste_16x16.png")); }
                }
                public static System.Drawing.Image Paste_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Paste_32x32.png")); }
                }
                public static System.Drawing.Image Project {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Project.png")); }
                }
                public static System.Drawing.Image Building {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Building.png")); }
                }
                public static System.Drawing.Image Floor {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Floor.png")); }
                }
                public static System.Drawing.Image Root {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Root.png")); }
                }
                public static System.Drawing.Image zentanorNewBuilding {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorNewBuilding.png")); }
                }
                public static System.Drawing.Image zentanorNewFloor {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorNewFloor.png")); }
                }
                public static System.Drawing.Image zentanorRefrensh {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorRefrensh.png")); }
                }
                public static System.Drawing.Image zentanorUpload {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorUpload.png")); }
                }
                public static System.Drawing.Image zentanorDownload {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorDownload.png")); }
                }
                public static System.Drawing.Image Enable {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Enable.png")); }
                }
                public static System.Drawing.Image Disable {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\Disable.png")); }
                }
                public static System.Drawing.Image zentanorDelete {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorDelete.png")); }
                }
                public static System.Drawing.Image zentanorRename {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Edit\\zentanorRename.png")); }
                }
            }

            public static class Export
            {
                public static System.Drawing.Image ExportFile_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportFile_16x16.png")); }
                }
                public static System.Drawing.Image ExportFile_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportFile_32x32.png")); }
                }
                public static System.Drawing.Image ExportToCSV_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToCSV_16x16.png")); }
                }
                public static System.Drawing.Image ExportToCSV_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToCSV_32x32.png")); }
                }
                public static System.Drawing.Image ExportToDOCX_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToDOCX_16x16.png")); }
                }
                public static System.Drawing.Image ExportToDOCX_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToDOCX_32x32.png")); }
                }
                public static System.Drawing.Image ExportToDOC_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToDOC_16x16.png")); }
                }
                public static System.Drawing.Image ExportToDOC_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToDOC_32x32.png")); }
                }
                public static System.Drawing.Image ExportToEPUB_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToEPUB_16x16.png")); }
                }
                public static System.Drawing.Image ExportToEPUB_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToEPUB_32x32.png")); }
                }
                public static System.Drawing.Image ExportToHTML_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToHTML_16x16.png")); }
                }
                public static System.Drawing.Image ExportToHTML_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToHTML_32x32.png")); }
                }
                public static System.Drawing.Image ExportToIMG_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToIMG_16x16.png")); }
                }
                public static System.Drawing.Image ExportToIMG_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToIMG_32x32.png")); }
                }
                public static System.Drawing.Image ExportToMHT_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToMHT_16x16.png")); }
                }
                public static System.Drawing.Image ExportToMHT_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToMHT_32x32.png")); }
                }
                public static System.Drawing.Image ExportToODT_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToODT_16x16.png")); }
                }
                public static System.Drawing.Image ExportToODT_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToODT_32x32.png")); }
                }
                public static System.Drawing.Image ExportToPDF_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToPDF_16x16.png")); }
                }
                public static System.Drawing.Image ExportToPDF_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToPDF_32x32.png")); }
                }
                public static System.Drawing.Image ExportToRTF_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToRTF_16x16.png")); }
                }
                public static System.Drawing.Image ExportToRTF_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToRTF_32x32.png")); }
                }
                public static System.Drawing.Image ExportToTXT_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToTXT_16x16.png")); }
                }
                public static System.Drawing.Image ExportToTXT_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToTXT_32x32.png")); }
                }
                public static System.Drawing.Image ExportToXLSX_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXLSX_16x16.png")); }
                }
                public static System.Drawing.Image ExportToXLSX_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXLSX_32x32.png")); }
                }
                public static System.Drawing.Image ExportToXLS_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXLS_16x16.png")); }
                }
                public static System.Drawing.Image ExportToXLS_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXLS_32x32.png")); }
                }
                public static System.Drawing.Image ExportToXML_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXML_16x16.png")); }
                }
                public static System.Drawing.Image ExportToXML_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXML_32x32.png")); }
                }
                public static System.Drawing.Image ExportToXPS_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXPS_16x16.png")); }
                }
                public static System.Drawing.Image ExportToXPS_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\ExportToXPS_32x32.png")); }
                }
                public static System.Drawing.Image Export_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\Export_16x16.png")); }
                }
                public static System.Drawing.Image Export_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Export\\Export_32x32.png")); }
                }
            }

            public static class Filter
            {
                public static System.Drawing.Image BarArgument_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\BarArgument_16x16.png")); }
                }
                public static System.Drawing.Image BarArgument_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\BarArgument_32x32.png")); }
                }
                public static System.Drawing.Image BarSeries_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\BarSeries_16x16.png")); }
                }
                public static System.Drawing.Image BarSeries_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\BarSeries_32x32.png")); }
                }
                public static System.Drawing.Image ClearFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\ClearFilter_16x16.png")); }
                }
                public static System.Drawing.Image ClearFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\ClearFilter_32x32.png")); }
                }
                public static System.Drawing.Image CrossDataSourceFiltering_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\CrossDataSourceFiltering _16x16.png")); }
                }
                public static System.Drawing.Image CrossDataSourceFiltering_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\CrossDataSourceFiltering_32x32.png")); }
                }
                public static System.Drawing.Image FilterByArgument_Chart_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterByArgument_Chart_16x16.png")); }
                }
                public static System.Drawing.Image FilterByArgument_Chart_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterByArgument_Chart_32x32.png")); }
                }
                public static System.Drawing.Image FilterByArgument_Pie_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterByArgument_Pie_16x16.png")); }
                }
                public static System.Drawing.Image FilterByArgument_Pie_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterByArgument_Pie_32x32.png")); }
                }
                public static System.Drawing.Image FilterBySeries_Chart_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterBySeries_Chart_16x16.png")); }
                }
                public static System.Drawing.Image FilterBySeries_Chart_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterBySeries_Chart_32x32.png")); }
                }
                public static System.Drawing.Image FilterBySeries_Pie_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterBySeries_Pie_16x16.png")); }
                }
                public static System.Drawing.Image FilterBySeries_Pie_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\FilterBySeries_Pie_32x32.png")); }
                }
                public static System.Drawing.Image Filter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\Filter_16x16.png")); }
                }
                public static System.Drawing.Image Filter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\Filter_32x32.png")); }
                }
                public static System.Drawing.Image IgnoreMasterFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\IgnoreMasterFilter_16x16.png")); }
                }
                public static System.Drawing.Image IgnoreMasterFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\IgnoreMasterFilter_32x32.png")); }
                }
                public static System.Drawing.Image InsertRangeFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\InsertRangeFilter_16x16.png")); }
                }
                public static System.Drawing.Image InsertRangeFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\InsertRangeFilter_32x32.png")); }
                }
                public static System.Drawing.Image MasterFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\MasterFilter_16x16.png")); }
                }
                public static System.Drawing.Image MasterFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\MasterFilter_32x32.png")); }
                }
                public static System.Drawing.Image MultipleMasterFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\MultipleMasterFilter_16x16.png")); }
                }
                public static System.Drawing.Image MultipleMasterFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\MultipleMasterFilter_32x32.png")); }
                }
                public static System.Drawing.Image PieArguments_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\PieArguments_16x16.png")); }
                }
                public static System.Drawing.Image PieArguments_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\PieArguments_32x32.png")); }
                }
                public static System.Drawing.Image PieSeries_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\PieSeries_16x16.png")); }
                }
                public static System.Drawing.Image PieSeries_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\PieSeries_32x32.png")); }
                }
                public static System.Drawing.Image SingleMasterFilter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\SingleMasterFilter_16x16.png")); }
                }
                public static System.Drawing.Image SingleMasterFilter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter\\SingleMasterFilter_32x32.png")); }
                }
            }

            public static class FilterElements
            {
                public static System.Drawing.Image AutoExpand_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\AutoExpand_16x16.png")); }
                }
                public static System.Drawing.Image AutoExpand_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\AutoExpand_32x32.png")); }
                }
                public static System.Drawing.Image CheckButtons_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\CheckButtons_16x16.png")); }
                }
                public static System.Drawing.Image CheckButtons_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\CheckButtons_32x32.png")); }
                }
                public static System.Drawing.Image ComboBox_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ComboBox_16x16.png")); }
                }
                public static System.Drawing.Image ComboBox_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ComboBox_32x32.png")); }
                }
                public static System.Drawing.Image ListBox_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ListBox_16x16.png")); }
                }
                public static System.Drawing.Image ListBox_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ListBox_32x32.png")); }
                }
                public static System.Drawing.Image RadioButtons_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\RadioButtons_16x16.png")); }
                }
                public static System.Drawing.Image RadioButtons_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\RadioButtons_32x32.png")); }
                }
                public static System.Drawing.Image ShowAll_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ShowAll_16x16.png")); }
                }
                public static System.Drawing.Image ShowAll_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\ShowAll_32x32.png")); }
                }
                public static System.Drawing.Image TreeView_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\TreeView_16x16.png")); }
                }
                public static System.Drawing.Image TreeView_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Filter Elements\\TreeView_32x32.png")); }
                }
            }

            public static class Find
            {
                public static System.Drawing.Image FindByID_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\FindByID_16x16.png")); }
                }
                public static System.Drawing.Image FindByID_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\FindByID_32x32.png")); }
                }
                public static System.Drawing.Image FindCustomers_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\FindCustomers_16x16.png")); }
                }
                public static System.Drawing.Image FindCustomers_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\FindCustomers_32x32.png")); }
                }
                public static System.Drawing.Image Find_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\Find_16x16.png")); }
                }
                public static System.Drawing.Image Find_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\Find_32x32.png")); }
                }
                public static System.Drawing.Image Mark {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Find\\Mark.png")); }
                }
            }

            public static partial class Format
            {
                public static System.Drawing.Image AlignCenter_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignCenter_16x16.png")); }
                }
                public static System.Drawing.Image AlignCenter_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignCenter_32x32.png")); }
                }
                public static System.Drawing.Image AlignJustify_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignJustify_16x16.png")); }
                }
                public static System.Drawing.Image AlignJustify_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignJustify_32x32.png")); }
                }
                public static System.Drawing.Image AlignLeft_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignLeft_16x16.png")); }
                }
                public static System.Drawing.Image AlignLeft_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignLeft_32x32.png")); }
                }
                public static System.Drawing.Image AlignRight_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignRight_16x16.png")); }
                }
                public static System.Drawing.Image AlignRight_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\AlignRight_32x32.png")); }
                }
                public static System.Drawing.Image Bold_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\Bold_16x16.png")); }
                }
                public static System.Drawing.Image Bold_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\Bold_32x32.png")); }
                }
                public static System.Drawing.Image ChangeFontStyle_16 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\ChangeFontStyle_16x16.png")); }
                }
                public static System.Drawing.Image ChangeFontStyle_32 {
                    get { return ResourceInfo.LoadImage(PubMethod.Combine(ZentanorImages.RootPath, "Images\\Format\\ChangeFontStyle_32x32.png")); }
                }
            }

        }
    }
}
