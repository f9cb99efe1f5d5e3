namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 文件树：只读、整行选中、不显示列头
    /// </summary>
    public class TreeListEx : DevExpress.XtraTreeList.TreeList
    {
        public void SetTreeListProperty()
        {
            OptionsBehavior.Editable = false;
            OptionsView.ShowColumns = false;
            OptionsView.ShowHorzLines = false;
            OptionsView.ShowVertLines = false;
            OptionsSelection.EnableAppearanceFocusedCell = false;
        }
    }
}
