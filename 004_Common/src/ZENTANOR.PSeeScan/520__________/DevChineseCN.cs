/*
 * Installs new localizer objects as the active ones for DevExpress editors, grids, bars,
 * navigation bars, print preview and tree lists, and defines the editors' localizer itself. Call
 * UseChinese before the affected controls show their text, because each control library takes its
 * captions from its Active localizer. The editors' localizer answers a fixed list of string ids
 * with Russian text and passes every other id to the base Localizer. Ids it does not list
 * therefore keep the library's default wording.
 */
using System;
using DevExpress.XtraEditors.Controls;
using ZENTANOR.ScanTool;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Only the static UseChinese method does any work; the instance constructor is empty.
    /// </summary>
    public class DevChineseCN
    {
        /// <summary>
        /// Replaces the process-wide Active localizer of each library with a new instance, so the
        /// change reaches every form, not one control. Calling it again just installs fresh
        /// instances.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UseChinese()
        {
            DevExpress.XtraEditors.Controls.Localizer.Active =
                new XtraEditors_CN();
            DevExpress.XtraGrid.Localization.GridLocalizer.Active = 
                new XtraGrid_CN();
            DevExpress.XtraBars.Localization.BarLocalizer.Active = 
                new XtraBar_CN();
            // Must come after the BarLocalizer assignment above. It reads Active, so the
            // customization strings attach to the bar localizer just installed and not to
            // whichever one was active before.
            DevExpress.XtraBars.Localization.BarLocalizer.Active.Customization =
                new XtraBarsCustomizationLocalization_CN();
            DevExpress.XtraNavBar.NavBarLocalizer.Active = 
                new XtraNavBar_CN();
            DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = 
                new XtraPrinting_CN();
            DevExpress.XtraTreeList.Localization.TreeListLocalizer.Active = 
                new XtraTreeList_CN();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DevChineseCN()
        {
        }
        
    }

    /// <summary>
    /// Localizer for DevExpress editor strings. Ids it does not handle are passed on to the base
    /// class.
    /// </summary>
    public class XtraEditors_CN : DevExpress.XtraEditors.Controls.Localizer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public XtraEditors_CN()
        {
        }
        /// <summary>
        /// Returns "Rus" as the language name. Any caller that reads Language gets this value,
        /// whatever the class is called.
        /// </summary>
        public override String Language
        {            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return "Rus";
            }
        }
        /// <summary>
        /// Looks up id in the switch. Each listed case returns its fixed string at once, so no case
        /// falls through to another and none reaches the base call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override String GetLocalizedString(StringId id)
        {
            // Cases are grouped by the control they serve, as the Chinese comments mark them:
            // colour picker, date edit, message captions, tree list find panel, then grid column
            // menu and filter.
            switch (id)
            {                
                    // ColorPickEdit  颜色选择框。	                   
                case StringId.AppearanceCaption://外观标题
                    {
                        return "Внешний вид";
                    }                    
                //DateEdit  日期选择框
                case StringId.DateEditTodayButtonCaption:
                    {
                        return "сегодня";
                    }	                        
                case StringId.DateEditClearButtonCaption:
                    {
                        return "Очистить";
                    }
                case StringId.Close:
                    {
                        return "закрывать";
                    }
                case StringId.CaptionWarning:
                    { return "предупреждать"; }
                case StringId.CaptionInformation:
                    { return "Примечание"; }
                case StringId.CaptionConfirmation:
                    { return "Подтверждать"; }
                //XtraTreeList 树状列表控件设置全中文
                case StringId.TreeListFindControlNextButtonText:
                    { return "Ниже:"; }
                case StringId.TreeListFindControlPrevButtonText:
                    { return "раньше:"; }
                case StringId.TreeListFindControlClearButtonText:
                    { return "чистый"; }
                case StringId.TreeListFindControlCheckMatchCaption:
                    { return "Соответствия случаям:"; }
                case StringId.TreeListFindControlCheckWrapCaption:
                    { return "клетчатый:"; }
                case StringId.TreeListFindControlCheckHighlightAllCaption:
                    { return "Выделить все:"; }
                case StringId.TreeListFindControlDialogCaption:
                    { return "поиск"; }
                case StringId.TreeListFindControlNotFoundText:
                    { return "Не могу найти."; }
                case StringId.TreeListFindControlEditorNullValuePromptText:
                    { return "Введите слова для поиска."; }
                case StringId.CaptionMessage:
                    { return "Указания"; }
                //GridControl 表格明细控件  设置全中文
                case StringId.GridColumnMenuBestFit:
                    // The grid column menu entries cover best fit for one or all columns, the
                    // new-row prompt, grouping, sorting in both directions and removing a column.
                    return "Подходящая ширина";
                case StringId.GridColumnMenuBestFitAllColumns:
                    return "Выровнять ширину всех столбцов";
                case StringId.GridNewRowText:
                    return "Нажмите здесь, чтобы добавить новую строку";
                case StringId.GridColumnMenuGroup:
                    return "Группировать по столбцам этой области";
                case StringId.GridColumnMenuClear:
                    return "премьера выбранным в фильтре";
                case StringId.GridColumnMenuSortDescending:
                    return "Сортировать по убыванию";
                case StringId.GridColumnMenuSortAscending:
                    return "Сортировка по возрастанию";
                case StringId.GridColumnMenuRemoveColumn:
                    return "Удалить столбец";
                // These ids cover the filter builder's line captions and the grid's custom filter
                // menu and filter panel, including the help text for the customize button.
                case StringId.FilterBuilderLineIfCaptionNET:
                    return "если";
                case StringId.FilterBuilderLineAndCaptionNET:
                    return "и";
                case StringId.FilterBuilderLineOrCaptionNET:
                    return "ИЛИ";
                case StringId.FilterBuilderLineDoNotCaptionNET:
                    return "условное выражение";
                case StringId.FilterMenuCustomFilter:
                    return "Настроить";
                case StringId.FilterPanelCustomizeButton:
                    return "фильтр";
                case StringId.FilterPanelCustomizeButtonHelp:
                    return "Нажмите, чтобы изменить условия фильтра.";
            }
            // Any id not matched above, such as a grid id missing from the list, ends here and
            // gets the base Localizer's default text.
            return base.GetLocalizedString(id);
        }
    }
}
