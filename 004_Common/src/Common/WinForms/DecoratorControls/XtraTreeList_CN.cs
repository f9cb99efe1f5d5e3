/*
 * Supplies Chinese text for DevExpress TreeList interface strings by overriding the localizer
 * lookup. Each TreeListStringId listed in the switch returns a fixed Chinese caption. These cover
 * customization forms, filter operators, filter popups, the find panel and the custom filter
 * dialog. Every other id falls through to the base localizer, so unlisted strings keep the
 * library's default text. The class holds no state, so one instance can answer any number of
 * lookups.
 */
using DevExpress.XtraTreeList.Localization;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Derives from TreeListLocalizer so DevExpress can ask it for TreeList strings while it is the
    /// localizer in use.
    /// </summary>
    public class XtraTreeList_CN : TreeListLocalizer
    {
        /// <summary>
        /// Reports this localizer's language name only; it has no effect on which strings
        /// GetLocalizedString returns.
        /// </summary>
        public override string Language
        {
            get { return "Chinese" ; }
        }

        /// <summary>
        /// Maps a string id to its caption with a single switch, so the result depends only on the
        /// id.
        /// </summary>
        public override string GetLocalizedString(TreeListStringId id)
        {
            switch (id)
            {
                // Returns the same text as ColumnCustomization further down, so the customization
                // form title and the column-chooser menu item read identically.
                case TreeListStringId.CustomizationFormText: return "显示选择列";
                case TreeListStringId.BandsCustomizationFormCaption: return "显示选择栏";
                case TreeListStringId.CustomizationFormNewBand: return "新建栏";
                case TreeListStringId.CustomizationFormBandIsEmpty: return "拖动此处的栏即可隐藏";
                case TreeListStringId.CustomizationFormColumnIsEmpty: return "拖动此处的列即可隐藏";
                case TreeListStringId.CustomizationFormColumns: return "列";
                case TreeListStringId.CustomizationFormAllColumns: return "所有 列";
                case TreeListStringId.CustomizationFormBands: return "栏";
                case TreeListStringId.CustomizationFormAllBands: return "所有 栏";
                case TreeListStringId.CustomizationFormHint: return "从此处拖动 列头即可隐藏";
                case TreeListStringId.FilterIsNotOperator: return "不为Null";
                case TreeListStringId.FilterIsOperator: return "为Null";
                case TreeListStringId.FilterDoesNotContainOperator: return "不包含";
                case TreeListStringId.FilterDoesNotEndWithOperator: return "不以...结尾";
                case TreeListStringId.FilterDoesNotStartWithOperator: return "不以...开始";
                case TreeListStringId.FilterIsNotBetweenOperator: return "不位于范围";
                case TreeListStringId.FilterBetweenOperator: return "位于范围";
                case TreeListStringId.FilterIsNotLikeOperator: return "不类似";
                case TreeListStringId.FilterContainsOperator: return "包含";
                case TreeListStringId.FilterDoesNotEqualOperator: return "不等于";
                case TreeListStringId.FilterEndsWithOperator: return "以...结尾";
                case TreeListStringId.FilterEqualsOperator: return "等于";
                case TreeListStringId.FilterIsGreaterOperator: return "大于";
                // The blank and non-blank filter entries reuse the same captions as
                // PopupFilterBlanks and PopupFilterNonBlanks below.
                case TreeListStringId.FilterBlanks: return "(空白)";
                case TreeListStringId.FilterIsGreaterOrEqualOperator: return "大于或等于";
                case TreeListStringId.FilterNonBlanks: return "(非空白)";
                case TreeListStringId.FilterIsLessThanOperator: return "小于";
                case TreeListStringId.FilterIsLessThanOrEqualOperator: return "小于或等于";
                case TreeListStringId.FilterIsLikeOperator: return "类似";
                case TreeListStringId.FilterStartsWithOperator: return "以...开始";
                // The (&A) suffix is a WinForms mnemonic: the ampersand marks A as the Alt-key
                // accelerator and is not drawn.
                case TreeListStringId.FilterAddCondition: return "添加条件(&A)";
                case TreeListStringId.PopupFilterAll: return "(全部)";
                case TreeListStringId.PopupFilterCustom: return "(自定义)...";
                case TreeListStringId.FilterClearFilter: return "清除筛选器";
                case TreeListStringId.PopupFilterShowAll: return "(显示全部)";
                case TreeListStringId.PopupFilterNonBlanks: return "(非空白)";
                case TreeListStringId.PopupFilterBlanks: return "(空白)";
                case TreeListStringId.PopupColumnUnbound: return "未绑定列";
                case TreeListStringId.ColumnCustomization: return "显示选择列";
                case TreeListStringId.FilterString: return "筛选器";
                case TreeListStringId.FindControlFindButton: return "查找";
                case TreeListStringId.FindControlClearButton: return "清除";
                // {0} is a composite-format placeholder that a caller formatting this string fills
                // in, so it must stay when the text is changed.
                case TreeListStringId.CustomFilterDialogCaptionRecordFilter: return "显示 {0} 的记录,其中：";
                case TreeListStringId.CustomFilterDialogCaptionSingleCharacter: return "?代表单字";
                case TreeListStringId.CustomFilterDialogCaptionCharactersSeries: return "#代表一系列字符";
                case TreeListStringId.CustomFilterDialogFormCaption: return "自定义筛选器";
                case TreeListStringId.CustomFilterDialogOrCondition: return "或";
                case TreeListStringId.CustomFilterDialogAndCondition: return "与";
                case TreeListStringId.CustomFilterDialogUse: return "使用？代表单字";
                case TreeListStringId.CustomFilterDialogUse2: return "使用#代表一系列字符";
                case TreeListStringId.CustomFilterDialogField: return "字段";
                case TreeListStringId.CustomFilterDialogOK: return "确定";
                case TreeListStringId.CustomFilterDialogCancel: return "取消";
                case TreeListStringId.CustomFilterDialogError: return "您指定的值不是分析筛选条件的有效值。";
                // Any id not matched above is delegated to the base localizer, so unlisted strings
                // keep their default text.
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
