using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms.Configration
{
    /// <summary>
    /// 带颜色的文本框：窗体数据按文本框保存/恢复
    /// </summary>
    public class ColorTextBoxControl : TextBox
    {
    }
}
