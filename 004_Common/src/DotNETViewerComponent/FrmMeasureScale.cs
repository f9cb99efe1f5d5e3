using System;
using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 测量比例：显示量得的图上距离，输入实际距离（必须是大于零的数字）
    /// </summary>
    public class FrmMeasureScale : Form
    {
        private readonly TextBox _measured = new TextBox { ReadOnly = true, Left = 100, Top = 12, Width = 120 };
        private readonly TextBox _input = new TextBox { Left = 100, Top = 42, Width = 120 };

        public FrmMeasureScale()
        {
            Text = "测量比例";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(240, 110);
            Button ok = new Button { Text = "确定", Left = 60, Top = 76, Width = 70 };
            Button cancel = new Button { Text = "取消", Left = 140, Top = 76, Width = 70, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) =>
            {
                double value;
                if (!double.TryParse(_input.Text, out value) || value <= 0)
                {
                    MessageBox.Show(this, "实际距离必须为大于零的数字");
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { new Label { Text = "图上距离：", Left = 12, Top = 15, Width = 86 }, _measured, new Label { Text = "实际距离：", Left = 12, Top = 45, Width = 86 }, _input, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string StrDistance
        {
            get { return _measured.Text; }
            set { _measured.Text = value; }
        }

        public string InputDistance
        {
            get { return _input.Text.Trim(); }
        }
    }
}
