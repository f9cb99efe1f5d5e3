/*
 * Supplies Chinese captions for a handful of DevExpress print preview toolbar buttons, menus and
 * zoom items, and hands every other string id back to the base localizer.
 */
using DevExpress.XtraPrinting.Localization;
namespace ZENTANOR.ScanTool
{
    public class XtraPrinting_CN : PreviewLocalizer
    {
        public override string Language
        {
            // Reports the language as "China", exactly as written here.
            get { return "China"; }
        }

        public override string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.Toolbar_Close: return "关闭";
                case PreviewStringId.Toolbar_Save: return "保存";
                case PreviewStringId.Toolbar_Print: return "打印";
                case PreviewStringId.Toolbar_PageSetup: return "页面设置";
                case PreviewStringId.MenuItem_File: return "文件";
                case PreviewStringId.QuickCustomizationForm_Caption: return "定制快捷工具栏";
                case PreviewStringId.MenuItem_Zoom: return "缩放";
                case PreviewStringId.MenuItem_Document: return "文档";
                case PreviewStringId.MenuItem_Pages: return "页码";
                case PreviewStringId.Zoom_TextItem_Caption: return "定制";
                case PreviewStringId.Zoom_TextItem_NoneItem_Caption: return "缩放比例";

                // Any id not listed above keeps the base class's built-in text, so unlisted
                // captions still show the library's default wording.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
