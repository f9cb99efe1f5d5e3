namespace ZENTANOR.Common.WinForms
{
    using System.Windows.Forms;

    /// <summary>
    /// 带背景色的文本框：TextBoxDataAdapter 存取其文字与背景色
    /// </summary>
    public class ColorTextBoxControl : TextBox
    {
    }
}
