using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 按公司类型初始化界面：窗体用程序图标；用户控件不改动
    /// </summary>
    public static class FormInitByCompanyType
    {
        public static void InitForm(Control control)
        {
            Form form = control as Form;
            if (form != null)
            {
                form.Icon = AppBaseInfo.AppIcon;
            }
        }
    }
}
