/*
 * Installs the custom localizer objects into the DevExpress static Active slots for editors, grid,
 * bars, nav bar, tree list and print preview, so text those controls read afterwards comes from
 * these instances.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraGrid.Localization;

namespace ZENTANOR.ScanTool
{
    public class ChineseCN
    {
        public static void UseChinese()
        {
            Localizer.Active = new XtraEditors_CN();
            GridLocalizer.Active = new XtraGrid_CN();

            BarLocalizer.Active = new XtraBar_CN();
            ((BarLocalizer)BarLocalizer.Active).Customization = new XtraBarsCustomizationLocalization_CN();

            NavBarLocalizer.Active = new XtraNavBar_CN();
            TreeListLocalizer.Active = new XtraTreeList_CN();
            PreviewLocalizer.Active = new XtraPrinting_CN();
        }
    }
}
