/*
 * Shows an information message with a single OK button and a "don't show again" check box. The
 * constructor removes line breaks from the message before putting it in the label. After the
 * dialog closes, the caller reads NoContinueShow. WrapMessage can rebuild the label text into
 * lines whose measured width stays at or below a limit, and it returns the number of lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 显示Messager的提示框
    /// </summary>
    public class MessageShowForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnOk;
        private Label lblMessage;
        private CheckBox chkNoMoreShow;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message">提示信息</param>
        public MessageShowForm(string message)
        {
            this.InitializeComponent();
            // "\r\n" is replaced before "\n"; in the other order a bare "\r" would be left behind,
            // while here "a\r\nb" becomes "ab".
            this.lblMessage.Text = message.Replace("\r\n", "").Replace("\n", "");           
            this.Icon = AppBaseInfo.AppIcon;
        }

        #endregion

        #region 重写

        /// <summary>
        /// 清理资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkNoMoreShow = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(325, 150);
            this.btnOk.Name = "button1";
            this.btnOk.Size = new System.Drawing.Size(89, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label1
            // 
            this.lblMessage.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMessage.Location = new System.Drawing.Point(0, 0);
            this.lblMessage.Name = "label1";
            this.lblMessage.Padding = new System.Windows.Forms.Padding(10);
            this.lblMessage.Size = new System.Drawing.Size(426, 118);
            this.lblMessage.TabIndex = 28;
            // 
            // checkBox1
            // 
            this.chkNoMoreShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkNoMoreShow.Location = new System.Drawing.Point(3, 153);
            this.chkNoMoreShow.Name = "checkBox1";
            this.chkNoMoreShow.Size = new System.Drawing.Size(124, 18);
            this.chkNoMoreShow.TabIndex = 31;
            this.chkNoMoreShow.Text = "今次登录不再显示";
            // 
            // MessageShowForm
            // 
            this.ClientSize = new System.Drawing.Size(426, 185);
            this.Controls.Add(this.chkNoMoreShow);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "MessageShowForm";
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 是否不再显示
        /// </summary>
        public bool NoContinueShow
        {
            // This value stays readable after Close, because only the OK button closes the form
            // and the check box keeps its state.
            get { return this.chkNoMoreShow.Checked; }
        }

        /// <summary>
        /// Splits the label text into lines with a halving search. It takes lineLength characters,
        /// then trims and grows the slice by shrinking steps until StringOperate.GetStringLength
        /// fits lineLength.
        /// </summary>
        private int WrapMessage(int lineLength)
        {
            string strTemp = lblMessage.Text;

            int k = 0;
            string strPer = string.Empty;
            string strShow = string.Empty;
            int len = 0;
            int num = 0;
            int count = 0;
            while (k < lblMessage.Text.Length)
            {
                count = lineLength;
                // A slice that reaches the end of the text just takes the rest.
                if (lblMessage.Text.Length > k + count)
                {
                    strShow = strTemp.Substring(k, count);
                }
                else
                {
                    strShow = strTemp.Substring(k);
                }

                // Half a line is the first step size. For lineLength 10, the search steps through
                // 5, 2 and 1.
                count = count / 2;


                len = StringOperate.GetStringLength(strShow);

                // 剔除时，经常会超出几个字符
                if (len > lineLength)
                {
                    // If the full slice measures too long, the last count characters are dropped.
                    // For example, 10 characters become 5.
                    strShow = strShow.Remove(strShow.Length - count);
                    len = StringOperate.GetStringLength(strShow);
                }


                // The search keeps growing the slice while it is short of the limit, text remains,
                // and the step is not yet zero.
                while (len < lineLength && (k + strShow.Length < strTemp.Length && count > 0))
                {
                    #region 通过设置 count 来实现二分查找

                    // The step is applied only when more than count characters remain. Either way
                    // the step is halved, so the loop ends.
                    if (strTemp.Length - k - strShow.Length > count)
                    {
                        strShow = strShow + strTemp.Substring(k + strShow.Length, count);
                        len = StringOperate.GetStringLength(strShow);

                        if (len > lineLength)
                        {
                            strShow = strShow.Remove(strShow.Length - count);
                            len = StringOperate.GetStringLength(strShow);
                        }
                    }

                    count = count / 2;

                    #endregion
                }

                // Each finished line gets "\r\n", and k moves past the characters it used.
                strPer += (strShow + "\r\n");
                num++;
                k = k + strShow.Length;
            }
            // The label text is replaced by the wrapped text, and the number of lines is returned.
            lblMessage.Text = strPer;

            return num;
        }

    }
}
