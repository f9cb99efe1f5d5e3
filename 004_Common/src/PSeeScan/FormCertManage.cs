using System;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 证书管理：签名证书文件与密码（密码加密保存在设置库 T_CertManage）
    /// </summary>
    public class FormCertManage : Form
    {
        private readonly TextBox _path = new TextBox { Left = 90, Top = 12, Width = 220 };
        private readonly TextBox _password = new TextBox { Left = 90, Top = 42, Width = 220, UseSystemPasswordChar = true };

        public FormCertManage()
        {
            Text = "证书管理";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 110);
            Button browse = new Button { Text = "...", Left = 315, Top = 11, Width = 30 };
            Button ok = new Button { Text = "保存", Left = 160, Top = 76, Width = 70 };
            Button cancel = new Button { Text = "取消", Left = 240, Top = 76, Width = 70, DialogResult = DialogResult.Cancel };
            browse.Click += (s, e) =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog { Filter = "PFX|*.pfx;*.p12" })
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        _path.Text = dialog.FileName;
                    }
                }
            };
            ok.Click += (s, e) =>
            {
                if (!System.IO.File.Exists(_path.Text))
                {
                    MessageBox.Show(this, "证书文件不存在");
                    return;
                }
                SQLiteDataAccess.SaveCertManageData(new CertManageData { CertFullPath = _path.Text, CertPassword = ZENTANOR.Common.Shared.StringOperate.Encrypt(_password.Text) });
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { new Label { Text = "证书文件：", Left = 12, Top = 15, Width = 76 }, _path, browse, new Label { Text = "证书密码：", Left = 12, Top = 45, Width = 76 }, _password, ok, cancel });
            CancelButton = cancel;
            CertManageData data = SQLiteDataAccess.GetCertManageData();
            if (data != null)
            {
                _path.Text = data.CertFullPath;
            }
        }
    }
}
