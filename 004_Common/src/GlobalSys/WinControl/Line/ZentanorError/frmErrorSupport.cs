/*
 * Shows an error, warning or information dialog for a message and an optional exception. The
 * constructor resolves the displayed text, builds the controls, then sets window style and
 * buttons, logs the exception text, and picks the group caption from the grade. The detail button
 * toggles the full exception text and grows or shrinks the window. A static flag is set on Load,
 * cleared on FormClosed and exposed as IsShowed.
 */
using System;
using System.Windows.Forms;

using ZENTANOR.Common.Logger;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 系统错误输出窗口
    /// 
    /// 注：
    ///     该类在当出现一个异常时，弹出一个系统错误窗口，通知客户。
    /// </summary>
    public class ZentanorErrorSupport : BaseForm
    {
        //异常数据
        private Exception m_excForReport;

        //提示消息
        private string m_strNotifyMsg;

        //提示等级
        private ErrorGrades m_emErrGrade;

        //是否是在显示
        private static bool g_boolInDisplay = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpErrorInfo;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.TextBox m_txtWhatError;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="strWelcomeMessage">错误信息</param>
        /// <param name="exception">异常对象</param>
        public ZentanorErrorSupport(string strWelcomeMessage, Exception exception)
            : this(ErrorGrades.Error, strWelcomeMessage, exception)
        {
             
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="errorGrade">提示等级</param>
        /// <param name="strWelcomeMessage">错误信息</param>
        /// <param name="exception">异常信息</param>
        public ZentanorErrorSupport(ErrorGrades errorGrade, string strWelcomeMessage, Exception exception)
        {
             
            m_emErrGrade = errorGrade;
            // Resolved before the controls exist. initData later copies the result into the text
            // box.
            m_strNotifyMsg = getUsedString(errorGrade, strWelcomeMessage, exception);
            m_excForReport = exception;

            // initForm and initData both touch controls, so they must run after
            // InitializeComponent.
            InitializeComponent();

            initForm();
            initData();
        }

        /// <summary>
        /// 获取确切的提示消息
        /// </summary>
        /// <param name="strWelcomeMsg">提示消息</param>
        /// <param name="exception">异常对象</param>
        /// <returns>提示消息</returns>
        private string getUsedString( ErrorGrades errorGrade, string strWelcomeMsg, Exception exception)
        {
            // A null, empty or whitespace message is replaced. Without an exception it becomes a
            // fixed general notice; otherwise it becomes a sentence containing exception.Message.
            // A non-blank message is returned unchanged even when an exception is present.
            if (strWelcomeMsg == null || strWelcomeMsg.Trim().Length <= 0)
            {
                if (exception == null)
                {
                    return "各位尊敬的用户，近日校核收到很多用户反馈系统程序出错，频率较高，导致大家再使用的过程中效率较低，请大家酌情使用!";
                }
                else
                {
                    strWelcomeMsg = string.Format("指令异常出错,请退出一下软件再操作。\r\n错误信息:{0}", exception.Message);
                }
            }

            return  strWelcomeMsg;
        }

        /// <summary>
        /// 初始化窗体显示方式
        /// </summary>
        private void initForm()
        {
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.StartPosition = FormStartPosition.CenterScreen;

            // Without an exception the detail button is disabled, so showWithDetail is never
            // reached with a null exception.
            if (null == m_excForReport )
            {
                this.btnDetail.Enabled = false;
            }

            // btnEmail carries the cancel caption and the btnCancel_Click handler, and it is
            // disabled here in every case.
            this.btnEmail.Enabled = false;      //邮件发送错误信息过期
        }

        /// <summary>
        /// 是否正在显示错误信息页面
        /// </summary>
        public static bool IsShowed
        {
            get
            {
                return g_boolInDisplay;
            }
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void frmErrorSupport_Load(object sender, EventArgs e)
        {
            // Set on Load, not in the constructor, so a dialog that was built but never shown does
            // not count.
            g_boolInDisplay = true;

            this.m_txtWhatError.SelectionStart = Math.Min((this.m_txtWhatError.Text.Length - 1), 0);
            this.m_txtWhatError.SelectionLength = 0;

            this.btnConfirm.Focus();
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void frmErrorSupport_FormClosed(object sender, FormClosedEventArgs e)
        {
            g_boolInDisplay = false;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void initData()
        {
            if( m_excForReport != null)
            {
                // The full exception text is written out at construction, before the dialog is
                // shown.
                PubMethod.WriteOpearte(m_excForReport.ToString());
            }

            switch (m_emErrGrade)
            {

                // Information and any unknown grade share the general caption.
                case ErrorGrades.Error:
                    grpErrorInfo.Text = "出错详细信息";
                    break;
                case ErrorGrades.Warning:
                    grpErrorInfo.Text = "警告详细信息";
                    break;
                case ErrorGrades.Information:
                default:
                    grpErrorInfo.Text = "一般提示信息";
                    break;
            }           

            // Only the message is shown at first. showWithDetail appends the exception text.
            m_txtWhatError.Text = m_strNotifyMsg;   //提示信息
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();

        }

        /// <summary>
        /// 确定事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件参数</param>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (isShowWithDetail())
            {
                hideWithDetail();
                return;
            }
            showWithDetail();
        }

        /// <summary>
        /// 显示细节
        /// </summary>
        private void showWithDetail()
        {
            // Growing by 100 and moving up 50 keeps the window centred on its old position.
            // hideWithDetail reverses both by the same amounts.
            this.Height += 100;
            this.btnDetail.Text = "隐藏细节(&D) <<";
            this.Location = new System.Drawing.Point(this.Location.X, this.Location.Y - 50);

            this.m_txtWhatError.Text = this.m_strNotifyMsg + Environment.NewLine + Environment.NewLine + this.m_excForReport.ToString() ;
        }

        /// <summary>
        /// 隐藏局部
        /// </summary>
        private void hideWithDetail()
        {
            this.Height -= 100;
            this.btnDetail.Text = "显示细节(&D) >>";
            this.Location = new System.Drawing.Point(this.Location.X, this.Location.Y + 50);

            this.m_txtWhatError.Text = this.m_strNotifyMsg;
        }

        /// <summary>
        /// 是否已经显示细节
        /// </summary>
        /// <returns>显示细节=true,隐藏细节=false</returns>
        private bool isShowWithDetail()
        {
            // The expanded state is read back from the button caption. The collapsed caption
            // contains "&D) >>", and any other caption counts as expanded.
            if (this.btnDetail.Text.Trim().IndexOf("&D) >>") > -1)
            {
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.grpErrorInfo = new System.Windows.Forms.GroupBox();
            this.m_txtWhatError = new System.Windows.Forms.TextBox();
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.grpErrorInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpErrorInfo
            // 
            this.grpErrorInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpErrorInfo.Controls.Add(this.m_txtWhatError);
            this.grpErrorInfo.Controls.Add(this.btnDetail);
            this.grpErrorInfo.Location = new System.Drawing.Point(5, 6);
            this.grpErrorInfo.Name = "grpErrorInfo";
            this.grpErrorInfo.Size = new System.Drawing.Size(544, 154);
            this.grpErrorInfo.TabIndex = 0;
            this.grpErrorInfo.TabStop = false;
            this.grpErrorInfo.Text = "出错详细信息";
            // 
            // m_txtWhatError
            // 
            this.m_txtWhatError.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.m_txtWhatError.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.m_txtWhatError.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_txtWhatError.Location = new System.Drawing.Point(9, 21);
            this.m_txtWhatError.Multiline = true;
            this.m_txtWhatError.Name = "m_txtWhatError";
            this.m_txtWhatError.ReadOnly = true;
            this.m_txtWhatError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_txtWhatError.Size = new System.Drawing.Size(527, 91);
            this.m_txtWhatError.TabIndex = 3;
            // 
            // btnDetail
            // 
            this.btnDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetail.Location = new System.Drawing.Point(427, 120);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(110, 27);
            this.btnDetail.TabIndex = 3;
            this.btnDetail.Text = "显示细节(&D) >>";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.Location = new System.Drawing.Point(315, 182);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(110, 27);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "确定(&O)";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEmail.Location = new System.Drawing.Point(432, 182);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(110, 27);
            this.btnEmail.TabIndex = 2;
            this.btnEmail.Text = "取消(&C)";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ZentanorErrorSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 216);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.grpErrorInfo);
            this.Controls.Add(this.btnConfirm);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZentanorErrorSupport";
            this.Text = "系统提示";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmErrorSupport_FormClosed);
            this.Load += new System.EventHandler(this.frmErrorSupport_Load);
            this.grpErrorInfo.ResumeLayout(false);
            this.grpErrorInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
