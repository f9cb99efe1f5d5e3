using System;
using System.IO;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.ScanTool
{
    /// <summary>
    /// 证书管理：签名证书文件与密码（证书加密复制到程序数据目录 Cert 下，签名时由 PSeeComFunction.FileDecrypt 读取；密码加密保存在设置库 T_CertManage）
    /// </summary>
    public class FormCertManage : Form
    {
        private readonly TextBox _path = new TextBox { Left = 90, Top = 12, Width = 220 };
        private readonly TextBox _password = new TextBox { Left = 90, Top = 42, Width = 220, UseSystemPasswordChar = true };
        private readonly Label _message = new Label { Left = 12, Top = 80, Width = 140, ForeColor = System.Drawing.Color.Red };

        public FormCertManage()
        {
            Text = "证书管理";
            CertManageData data = SQLiteDataAccess.GetCertManageData();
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
                if (!File.Exists(_path.Text))
                {
                    _message.Text = "证书文件不存在";
                    return;
                }
                bool stored = data != null && _path.Text == data.CertFullPath;//已保存（加密）的证书
                try
                {
                    Stream stream = stored ? (Stream)PSeeComFunction.FileDecrypt(_path.Text) : File.OpenRead(_path.Text);
                    stream.Position = 0;
                    using (stream) new PSeeCertificate(stream, _password.Text);
                }
                catch (Exception)
                {
                    _message.Text = "证书或密码错误";
                    return;
                }
                string target = _path.Text;
                if (!stored)
                {
                    target = PSeeComVariable.ApplicationDataPath.Combine("Cert").Combine(Path.GetFileName(_path.Text));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    PSeeComFunction.CopyFileDecryptToEncrypt(_path.Text, target);
                }
                SQLiteDataAccess.SaveCertManageData(new CertManageData { CertFullPath = target, CertPassword = StringOperate.Encrypt(_password.Text) });
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { new Label { Text = "证书文件：", Left = 12, Top = 15, Width = 76 }, _path, browse, new Label { Text = "证书密码：", Left = 12, Top = 45, Width = 76 }, _password, _message, ok, cancel });
            CancelButton = cancel;
            if (data != null)
            {
                _path.Text = data.CertFullPath;
            }
        }
    }
}
