// DevExpress 的替身（stand-in）：本项目代码用到的本地化字符串 id（DevExpress 无法取得）

namespace DevExpress.XtraBars.Localization
{
	public enum BarString
	{
		AddButtonCaptionFormat, AddButtonMenuCaption, AllowBandMoving, AllowCollapse, AllowDrop, AllowPinMenu, AllowQuickCustomization,
		AllowShowMenu, MenuBarCommand, Alignment, Checked, AllowBandResizing, ChevronVertical, Command, CommandName, ConfirmReset,
		Control, Count, CustomizationFormText, ConfirmResetCustomization, DescriptionFormCaption, DockedCaptionFormat, Down, DragItem,
		EmptyText, FloatingCaptionFormat, FormCaption, HiddenItemsCaption, Icon, InitialVisibility, Link, LinkDescription, LinkColumn,
		LinkRow, MRUListCommand, MenuAnimation, MergeToolbarsCommand, MoveDown, MoveUp, NewName, None, OptionsFormCaption,
		PopupCaptionFormat, PopupCommand, QATShowBelow, QATShowAbove, QATAddItem, QATRemoveItem, QATAddGalleryItem, QATAddGroup, Row,
		ShowFullMenus, ShortcutKeyNone, Show_FullMenus_Delayed, ShowMenu, ShowShortcutKeys, ShowToolTips, Split, Static,
		StyleCommands_SmallImagesText, StyleCommands_TextOnly, Table, Text, ToolbarCaptionFormat, ToolbarsFormCaption, Up, Usage,
		QABCustomizeCaption, QABShowBelow, QABShowAbove, QABCustomizeMenu, QATFormSelectedCaption, QATFormMoveUpCaption,
		QATFormMoveDownCaption, QATFormAddCaption, QATFormRemoveCaption, QATFormResetCaption, QATFormNonCaption, QATFormNewTabCaption,
		QATFormNewCommandsCaption, QATFormAddText, OutlookIconStyleText, OutlookSmallIconStyleText, OutlookTextOnlyStyleText,
		QATFormIncorrectPlace, StringNotDefined
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public enum StringId
	{
		CalcButtonBackspace, CalcButtonSqrt, CalcError, Cancel, CaptionError, CheckChecked, CheckIndeterminate, CheckUnchecked,
		ColorTabCustom, ColorTabSystem, ColorTabWeb, DataEmpty, DateEditClear, DateEditToday, ImagePopupEmpty, ImagePopupPicture,
		InvalidValueText, LookUpColumnDefaultName, LookUpEditValueIsNull, LookUpInvalidEditValueType, MaskBoxValidateError,
		NavigatorAppendButtonHint, NavigatorCancelEditButtonHint, NavigatorEditButtonHint, NavigatorEndEditButtonHint,
		NavigatorFirstButtonHint, NavigatorLastButtonHint, NavigatorNextButtonHint, NavigatorNextPageButtonHint,
		NavigatorPreviousButtonHint, NavigatorPreviousPageButtonHint, NavigatorRemoveButtonHint, NavigatorTextStringFormat,
		NotValidArrayLength, OK, PictureEditMenuCopy, PictureEditMenuCut, PictureEditMenuDelete, PictureEditMenuLoad,
		PictureEditMenuPaste, PictureEditMenuSave, PictureEditOpenFileError, PictureEditOpenFileErrorCaption, PictureEditOpenFileFilter,
		PictureEditOpenFileTitle, PictureEditSaveFileFilter, PictureEditSaveFileTitle, TabHeaderButtonHide, TabHeaderButtonNext,
		TabHeaderButtonPrev, TextEditMenuCopy, TextEditMenuCut, TextEditMenuDelete, TextEditMenuPaste, TextEditMenuSelectAll,
		TextEditMenuUndo, UnknownPictureFormat, XtraMessageBoxAbortButtonText, XtraMessageBoxCancelButtonText,
		XtraMessageBoxIgnoreButtonText, XtraMessageBoxNoButtonText, XtraMessageBoxOkButtonText, XtraMessageBoxRetryButtonText,
		XtraMessageBoxYesButtonText, AppearanceCaption, DateEditTodayButtonCaption, DateEditClearButtonCaption, Close, CaptionWarning,
		CaptionInformation, CaptionConfirmation, TreeListFindControlNextButtonText, TreeListFindControlPrevButtonText,
		TreeListFindControlClearButtonText, TreeListFindControlCheckMatchCaption, TreeListFindControlCheckWrapCaption,
		TreeListFindControlCheckHighlightAllCaption, TreeListFindControlDialogCaption, TreeListFindControlNotFoundText,
		TreeListFindControlEditorNullValuePromptText, CaptionMessage, GridColumnMenuBestFit, GridColumnMenuBestFitAllColumns,
		GridNewRowText, GridColumnMenuGroup, GridColumnMenuClear, GridColumnMenuSortDescending, GridColumnMenuSortAscending,
		GridColumnMenuRemoveColumn, FilterBuilderLineIfCaptionNET, FilterBuilderLineAndCaptionNET, FilterBuilderLineOrCaptionNET,
		FilterBuilderLineDoNotCaptionNET, FilterMenuCustomFilter, FilterPanelCustomizeButton, FilterPanelCustomizeButtonHelp
	}
}

namespace DevExpress.XtraGrid.Localization
{
	public enum GridStringId
	{
		// 取 DevExpress 的原值：WinForms.XtraGrid_CN 按 (int)id 分支
		MenuFooterNone = 0, Find_FindMode = 1, MenuColumnClearFilter = 2, MenuColumnBestFitAllColumns = 3, GridGroupPanelText = 4,
		MenuFooterSum = 5, NullValuePrompt = 6, NotBetweenOperator = 7, GreaterThanOperator = 8, BetweenOperator = 9,
		Find_FindPrevButton = 10, Find_ClearFindFilter = 11, FilterPanelCustomizeButton = 12, FindControlFindButtonTooltip = 13,
		FilteredListBoxFooter1 = 14, Find_FindNextButton = 15, Find_MatchCriteria = 16, Find_MatchCriteriaContains = 17,
		Find_MatchCriteriaEquals = 18, Find_ClearHighlighsButton = 19, Find_SearchInColumns = 20, Blanks = 22, Between = 23, Top = 24,
		Bottom = 25, Custom = 26, NotContains = 27, Contains = 28, NotBetween = 29, ColumnFilterPopupRelationalCustomize = 30,
		ColumnFilterPopupRuleRange = 32, DataErrorTitle = 33, DataErrorFormatEditValueMismatch = 34, DataErrorEditValueMismatch = 35,
		DataErrorDefaultErrorMessage = 36, DataErrorWindowTitle = 37, FilterBuilderCaption = 38, FilterBuilderAddCondition = 39,
		FilterClauseOr = 41, FilterButtonOk = 42, FilterClauseAnd = 43, ColumnFilterCustomize = 44,
		FilterBuilderRemoveSubClauseHint = 45, FilterButtonCancel = 46, FilterBuilderEditFieldValuePlaceHolder = 53, Equals = 66,
		NotEquals = 67, ContainsOperator = 68, FilterIsEmpty = 71, FilterIsNull = 72, FilterIsNotNull = 73, UnspecifiedDateTime = 74,
		FilterBuilderGreaterThanOperator = 75, FilterBuilderOfCaption = 76, FindControlFindButton = 77, FindControlClearButton = 78,
		FindControlOptionsButton = 79, FindControlCloseButton = 80, FindControlPrevButtonTooltip = 81, MenuGroupBox = 82,
		MenuGroupClear = 83, MenuGroupShowInFieldChooser = 84, NotLike = 85, FilterMemoAoEvery = 86, FilterMemoAoAny = 87,
		FilterBuilderShowAllFields = 88, FilterBuilderShowAllFindPanel = 90, MenuFooterMax = 95, MenuFooterAverageFormat = 96,
		MenuFooterAverage = 97, MenuFooterCountFormat = 98, MenuFooterCount = 99, MenuFooterFirst = 100,
		Col_GroupAverageMinCountTotal = 101, Col_GroupAverageMaxCountTotal = 102, MenuColumnUnGroup = 103, Col_Tooltip = 104,
		Col_Sum = 105, MenuColumnShowCustomizationForm = 106, Col_GroupAverageCountTotal = 107, MenuColumnBestFitSpace = 108,
		MenuColumnMRU = 109, MenuColumnGroup = 110, MenuColumnFilter = 111, MenuColumnAutoFilter = 112, MenuColumnFilterEditor = 113,
		MenuColumnSetColumnWidth = 114, MenuColumnColumnCustomization = 115, MenuColumnAutoFilterRowShow = 116,
		MenuColumnRemoveColumn = 119, MenuColumnBestFit = 120, MenuColumnAutoFilterRowHide = 121, MenuColumnSortDescending = 122,
		Col_GroupAverageMinMaxCountTotal = 123, Col_GroupAverageMinMaxTotal = 124, NavigatorPrevItemHint = 125, NavigatorRemoveRow = 126,
		NavigatorPageDownItemHint = 127, NavigatorNextItemHint = 128, NavigatorPageUpItemHint = 129, NavigatorLastItemHint = 130,
		Col_GroupAverageMinCount = 131, Col_GroupMin = 132, Col_GroupAverageCount = 133, Col_Count = 134, Col_Min = 135,
		Col_GroupAverageMaxCount = 136, NavigatorUpdateItemHint = 137, NavigatorAppendItemHint = 138, NavigatorFirstItemHint = 139,
		NavigatorEditItemHint = 140, Col_GroupAverageMinMax = 141, Col_GroupAverageMinMaxCount = 142, Col_GroupAverage = 143,
		Col_GroupSum = 144, Col_Average = 145, Col_GroupCount = 146, Col_Max = 147, NavigatorCancelItemHint = 148, Col_GroupMax = 149,
		Col_GroupCountTotalFormat = 150, Col_GroupSumMinMax = 151, Col_GroupSumCount = 152, Col_GroupSumMinMaxCount = 153,
		NavigatorCustomButtonHint = 154, Col_GroupSumMaxCount = 155, Col_GroupSumMinCount = 156, MenuColumnTotalSummary = 157,
		MenuColumnSortAscending = 158, WindowFilterRemoveOperator = 159, MenuColumnShowInFieldChooser = 160,
		Find_CaseSensitiveCheckBox = 172, Find_HighlightAllButton = 173, Find_AllCheckBox = 187
	}
}

namespace DevExpress.XtraNavBar
{
	public enum NavBarStringId
	{
		PopupMenuAddButton, PopupMenuCollapseGroup, PopupMenuCollapseToIcons, PopupMenuCustomize, PopupMenuCustomizeCommand,
		PopupMenuDeleteGroup, PopupMenuDetails, PopupMenuExpandGroup, PopupMenuFullExpandOptionsCommand,
		PopupMenuFullExpandOptionsCommandCaption, PopupMenuLargeIcons, PopupMenuMoveDown, PopupMenuMoveUp
	}
}

namespace DevExpress.XtraPrinting.Localization
{
	public enum PreviewStringId
	{
		MenuCaption_File_Print, ReportForm_DlgCaption, Msg_NoExportProviders, ReportForm_WaitMsg, ReportForm_SbLabel, TB_First,
		TB_TextOf, TB_Last, TB_Next, TB_Prev, TB_Magnifier, TB_ZoomOut, TB_Pdf, TB_SwToolBox, TB_Undo, TB_Redo, TB_ToolTip_Edit,
		TB_Rebuild, TB_Gray, TB_Navigation, TB_Grid, TB_Transparent, TB_Watermark, Msg_CantConvertFromatting, Msg_CantFindReportActPart2,
		Msg_InvalidPrinterName, Msg_NoPageOnCurrentPage, ParameterForm_BtnCancel, PageSettingsForm_GbPaperType, TB_Navigation_ToolTip,
		TB_Last_ToolTip, TB_Find_ToolTip, TB_Pdf_ToolTip, TB_Graph_ToolTip, TB_SwToolBox_ToolTip, TB_Open_ToolTip, TB_Document,
		TB_Refresh_ToolTip, TB_Undo_ToolTip, TB_Redo_ToolTip, TB_ToolBox, TB_DeleteComment_ToolTip, TB_Filter, FindControl_Case,
		FindControl_WholeWord, FindControl_Down, FindControl_Up, FindControl_BtnClose, ParametersControl_GbEditors,
		ParametersControl_BtnReset, PageSettingsForm_GbPrinter, PageSettingsForm_LaWidth, PageSettingsForm_LaHeight,
		PageSettingsForm_GbPreview, PageSettingsForm_LaMarginsLeft, PageSettingsForm_LaMarginsTop, PageSettingsForm_LaMarginsRight,
		PageSettingsForm_LaMarginsBottom, PageSettingsForm_GbMargins, PageSettingsForm_GbMarginsM, PageSettingsForm_GbPaperTray,
		AddCommentForm_Caption, EditCommentForm_Caption, DocumentMap, Search, MenuCaption_File_PrintDirect, MenuCaption_File_ExportTo,
		MenuCaption_File_SendTo, MenuCaption_File_PageSetup, MenuCaption_File_Exit, MenuCaption_Actions_Magnifier,
		MenuCaption_Actions_ZoomIn, MenuCaption_Actions_ZoomOut, MenuCaption_Actions_Zoom, MenuCaption_View_FirstPage,
		MenuCaption_View_PreviousPage, MenuCaption_View_NextPage, MenuCaption_View_LastPage, MenuCaption_View_MultiplePages,
		MenuCaption_View_BackColor, MenuCaption_View_DocumentMap, MenuCaption_Edit_Undo, MenuCaption_Edit_Redo, MenuCaption_Edit_Copy,
		MenuCaption_Edit_SelectAll, MenuCaption_Edit_Find, MenuCaption_Tools_StopPageBuilding, MenuCaption_Tools_Watermark,
		MenuCaption_Tools_EditWatermark, MenuCaption_Tools_DeleteWatermark, MenuCaption_Help_About, MenuCaption_Favorites_AddToFavorites,
		MenuCaption_Favorites_OrganizeFavorites, MenuCaption_ExportTo_Bmp, MenuCaption_ExportTo_Gif, MenuCaption_ExportTo_Jpeg,
		MenuCaption_ExportTo_Mht, MenuCaption_ExportTo_Pdf, MenuCaption_ExportTo_Png, MenuCaption_ExportTo_Rtf,
		MenuCaption_ExportTo_Text, MenuCaption_ExportTo_Tiff, MenuCaption_ExportTo_Xls, MenuCaption_ExportTo_Xlsx,
		MenuCaption_ExportTo_Html, MenuCaption_ExportTo_Csv, MenuCaption_SendTo_Mail, ContextMenuCaption_PageMargins,
		ContextMenuCaption_PageBorders, ContextMenuCaption_DragHandles, ContextMenuCaption_Grid, ContextMenuCaption_Properties,
		ToolTip_Toolbar_Print, ToolTip_Toolbar_DirectPrint, ToolTip_Toolbar_PageSetup, ToolTip_Toolbar_PrintToFile, ToolTip_Toolbar_Send,
		ToolTip_Toolbar_Zoom, ToolTip_Toolbar_Magnifier, ToolTip_Toolbar_ZoomIn, ToolTip_Toolbar_ZoomOut, ToolTip_Toolbar_Hand,
		ToolTip_Toolbar_First, ToolTip_Toolbar_Previous, ToolTip_Toolbar_Next, ToolTip_Toolbar_Last, ToolTip_Toolbar_MultiplePages,
		ToolTip_Toolbar_DocumentMap, ToolTip_Toolbar_Ghost, ToolTip_Toolbar_Grid, ToolTip_Toolbar_Undo, ToolTip_Toolbar_Redo,
		ToolTip_Toolbar_Search, ToolTip_Toolbar_ToolBox, ToolTip_Toolbar_EditPageHF, ToolTip_Toolbar_Watermark,
		ToolTip_Toolbar_ScaleFactor, Dlg_BtnOk, Dlg_BtnCancel, Dlg_BtnSend, Dlg_BtnFind, Dlg_LaReplaceWith, FormatPageCaption,
		FormatPageNumberWord, FormatPageNumberString, FormatPageNumber_Word, ScaleFactor_Pages, ScaleFactor_PageWidth,
		ScaleFactor_TextWidth, ScaleFactor_WholePage, PrintDialog_AllPages, PrintDlgEx_PrinterGroup, PrintDlgEx_PrinterLocation,
		PrintDlgEx_PrinterComment, PrintDlgEx_ButtonOk, PrintDlgEx_ButtonCancel, PrintDlgEx_ButtonPrint, PrintDlgEx_Caption,
		PrintDlgEx_FileNameCaption, PrintDlgEx_WithGroup, PrintDlgEx_WithoutGroup, PrintDlgEx_CurrentPageCaption,
		PrintDlgEx_SelectedPagesCaption, PrintDlgEx_RangeGroup, PrintDlgEx_RangeFromCaption, PrintDlgEx_RangeToCaption,
		PrintDlgEx_LayoutGroup, PrintDlgEx_PageScaleGroup, PrintDlgEx_PageScaleCaption, PrintDlgEx_PageScaleToPaperSize,
		PrintDlgEx_PageScaleNone, PrintDlgEx_PageScaleTrueSize, PrintDlgEx_PaperGroup, PrintDlgEx_PaperSizeCaption,
		PrintDlgEx_PaperSourceCaption, PrintDlgEx_PrinterCaption, PrintDlgEx_PropertiesButton, ExportPagesCaption,
		ExportPages_EventNotifierCaption, ExportOptionsForm_ColumnsCategory, ExportOptionsForm_ImageOptionsCategory,
		ExportOptionsForm_OptionsCaption, ExportOptionsForm_OptionsCategory, ExportOptionsForm_DocumentOptionsCategory,
		FileSizeWarningForm_Header, FileSizeWarningForm_ButtonOk, FileSizeWarningForm_ButtonCancel, UICue_MenuGroup_File,
		UICue_MenuGroup_Edit, UICue_MenuGroup_View, UICue_MenuGroup_Watermark, CommandPrint, CommandPageSetup, CommandPrintDirect,
		CommandSendFileCaption, CommandPrintToolTip, CommandPageSetupToolTip, CommandPrintDirectToolTip, CommandSendFileToolTip,
		CommandMagnifierToolTip, CommandZoomToolTip, CommandZoomInToolTip, CommandZoomOutToolTip, CommandHandToolToolTip,
		CommandFirstPageToolTip, CommandPreviousPageToolTip, CommandNextPageToolTip, CommandLastPageToolTip, CommandMultiplePagesToolTip,
		Caption_Toolbar_File, Caption_Toolbar_SendFile, Caption_Toolbar_Navigation, CommandBackgroundToolTip, CommandDocumentMapToolTip,
		CommandFindToolTip, CommandFindNextToolTip, CommandGhostViewToolTip, CommandGridViewToolTip, CommandToolBoxToolTip,
		CommandUndoToolTip, CommandRedoToolTip, CommandEditPageHFToolTip, CommandWatermarkToolTip, CommandFileName, CommandText1,
		CommandText2, CommandSaveCaption, CommandSaveFileExtensions, ExportTo_Pdf, ExportTo_Mht, ExportTo_Rtf, ExportTo_Xls,
		ExportTo_Html, ExportTo_Csv, ExportTo_Txt, ExportTo_Image, ExportToCaption, ExportToDescription, ExportToText, Toolbar_Close,
		Toolbar_Save, Toolbar_Print, Toolbar_PageSetup, MenuItem_File, QuickCustomizationForm_Caption, MenuItem_Zoom, MenuItem_Document,
		MenuItem_Pages, Zoom_TextItem_Caption, Zoom_TextItem_NoneItem_Caption
	}
}

namespace DevExpress.XtraTreeList.Localization
{
	public enum TreeListStringId
	{
		EditFormOk, EditFormCancel, MenuColumnColumnCustomization, MenuColumnFindFilter, MenuColumnFilterEditor, MenuColumnBestFit,
		MenuColumnClearFilter, MenuColumnBestFitAllColumns, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnColumnRemove,
		PrintDesignerPageHeaderTitle, PrintDesignerPageFooterTitle, PrintDesignerReportHeaderTitle, PrintDesignerReportFooterTitle,
		PrintDesignerTitleDetailBand, DesignerOK, DesignerCancel, FilterBuilderCaption, FilterBuilderFilterColumn,
		DesignerTabCaptionColumns, FindControlClearButton, FindControlFindButton, CustomizationFormText, BandsCustomizationFormCaption,
		CustomizationFormNewBand, CustomizationFormBandIsEmpty, CustomizationFormColumnIsEmpty, CustomizationFormColumns,
		CustomizationFormAllColumns, CustomizationFormBands, CustomizationFormAllBands, CustomizationFormHint, FilterIsNotOperator,
		FilterIsOperator, FilterDoesNotContainOperator, FilterDoesNotEndWithOperator, FilterDoesNotStartWithOperator,
		FilterIsNotBetweenOperator, FilterBetweenOperator, FilterIsNotLikeOperator, FilterContainsOperator, FilterDoesNotEqualOperator,
		FilterEndsWithOperator, FilterEqualsOperator, FilterIsGreaterOperator, FilterBlanks, FilterIsGreaterOrEqualOperator,
		FilterNonBlanks, FilterIsLessThanOperator, FilterIsLessThanOrEqualOperator, FilterIsLikeOperator, FilterStartsWithOperator,
		FilterAddCondition, PopupFilterAll, PopupFilterCustom, FilterClearFilter, PopupFilterShowAll, PopupFilterNonBlanks,
		PopupFilterBlanks, PopupColumnUnbound, ColumnCustomization, FilterString, CustomFilterDialogCaptionRecordFilter,
		CustomFilterDialogCaptionSingleCharacter, CustomFilterDialogCaptionCharactersSeries, CustomFilterDialogFormCaption,
		CustomFilterDialogOrCondition, CustomFilterDialogAndCondition, CustomFilterDialogUse, CustomFilterDialogUse2,
		CustomFilterDialogField, CustomFilterDialogOK, CustomFilterDialogCancel, CustomFilterDialogError
	}
}
