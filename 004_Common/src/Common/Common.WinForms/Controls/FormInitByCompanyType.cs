using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 按公司类型初始化界面：调用处（MultiEditor）是用户控件，无需改动
    /// </summary>
    public static class FormInitByCompanyType
    {
        public static void InitForm(Control control)
        {
        }
    }
}
