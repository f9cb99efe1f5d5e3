using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 文本选择框：文本框 + 右侧“...”按钮
    /// </summary>
    public class TextSelect : UserControl
    {
        private TextBox textBox = new TextBox();
        private Button button = new Button();

        public TextSelect()
        {
            this.button.Text = "...";
            this.button.Width = 24;
            this.button.Dock = DockStyle.Right;
            this.textBox.Dock = DockStyle.Fill;
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.button);
            this.Height = this.textBox.Height;
        }

        /// <summary>
        /// 文本框
        /// </summary>
        public TextBox TextBoxCtrl
        {
            get { return this.textBox; }
        }

        /// <summary>
        /// 选择按钮
        /// </summary>
        public Button ButtonCtrl
        {
            get { return this.button; }
        }
    }
}
