/*
 * Shows a fixed-size, topmost progress dialog for a known number of tasks. The caller builds it
 * with the task count and calls UpdateProgressBar as tasks finish, optionally using AddMaximum to
 * add more; the form closes itself once the bar fills or when CloseForm is called. The title shows
 * the percentage, and a timer refreshes the window every second. Clicking Cancel, or closing
 * before the bar fills, raises DoFreshParenForm. The two-argument constructor subscribes the
 * form's own handler, which marks the form cancelled and closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENTANOR.Common.Logger;
using ZENTANOR.Common.WinForms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 进度条窗体
    /// </summary>
    public class ProgressForm : DataTransfersForm
    {
        /// <summary>
        /// 是否已取消
        /// </summary>
        public bool m_Cancel;
        /// <summary>
        /// 需要释放资源的变量集合
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnCancleTask;
        private ProgressBar progressBar1;
        private Label lbTip;
        /// <summary>
        /// Running total of finished tasks behind the title percentage. It is kept apart from the
        /// bar's Value because Increment stops at Maximum while this count does not.
        /// </summary>
        private int NowCount = 0;
        /// <summary>
        /// Held in a field so the timer is not garbage-collected while the form is open.
        /// </summary>
        private System.Threading.Timer timer;
        /// <summary>
        /// 实例化进度条窗体
        /// </summary>
        public ProgressForm()
            : base()
        {
            InitializeComponent();
            this.TopMost = true;
        }
        /// <summary>
        /// 实例化进度条窗体
        /// </summary>
        /// <param name="intMaxCount">任务数量</param>
        /// <param name="strMsg">进度提示信息</param>
        public ProgressForm(int intMaxCount, string strMsg)
            : base()
        {
            InitializeComponent();
            this.TopMost = true;
            progressBar1.Maximum = intMaxCount;
            progressBar1.Step = 1;
            lbTip.Text = strMsg;
            // Centers the label over the bar only when it is narrower. With the designer sizes
            // (bar 283 wide at left 11, label 59 wide), Left = (283 - 59) / 2 + 11 = 123.
            if (lbTip.Width < progressBar1.Width)
            {
                lbTip.Left = (progressBar1.Width - lbTip.Width) / 2 + progressBar1.Left;
            }
            // Only this constructor subscribes the closing handler, so with the parameterless one
            // a Cancel click only notifies outside subscribers.
            this.DoFreshParenForm += new DTranEventHandler(frmPF_DoFreshParenForm);
        }

        #region 属性
        /// <summary>
        /// 进度条提示信息
        /// </summary>
        public string TipMessage
        {
            get { return lbTip.Text; }
            set { lbTip.Text = value; }
        }
        #endregion

        #region 本地事件
        /// <summary>
        /// 当Form加载的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProgressForm_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            System.Threading.TimerCallback timeCallBack = new System.Threading.TimerCallback(RefreshStatus);
            // A due time of 0 runs the first refresh at once, and the period repeats it every 1000
            // ms on a thread-pool thread.
            timer = new System.Threading.Timer(timeCallBack, null, 0, 1000);
        }

        /// <summary>
        /// 每隔1000ms执行一次
        /// </summary>
        /// <param name="sender"></param>
        public void RefreshStatus(Object sender)
        {
            try
            {
                this.Refresh();
            }
            catch (Exception er)
            {
                // Exceptions are logged rather than rethrown, because an unhandled exception on a
                // timer thread would end the process.
                SystemLogger.Default.Write(er);
            }
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        public void CloseForm()
        {
            // Filling the bar first means frmPF_FormClosing sees Value equal to Maximum and does
            // not raise DoFreshParenForm.
            progressBar1.Value = progressBar1.Maximum;
            Application.DoEvents();
            this.Refresh();
            this.Close();
        }
        /// <summary>
        /// 更新进度条
        /// </summary>
        /// <param name="count">每次更新任务数量</param>
        public void UpdateProgressBar(int count = 1)
        {
            // A count of zero or less is treated as 1, for both the bar and NowCount.
            progressBar1.Increment(count <= 0 ? 1 : count);
            if (count <= 0)
            {
                NowCount++;
            }
            else
            {
                NowCount += count;
            }
            // For example, NowCount 37 with Maximum 200 gives 18.5, which is shown as "18".
            // NowCount 1234 with Maximum 3000 gives about 41.13, shown with two decimals.
            float num = NowCount * 100.0f / progressBar1.Maximum;
            string number = string.Empty;
            // Below 1000 tasks, each task moves at least 0.1%, so whole percents are shown. Larger
            // jobs use two decimals so the title still visibly changes.
            if (progressBar1.Maximum < 1000)
            {
                number = ((int)num).ToString().Trim();
            }
            else
            {
                number = System.Math.Round(num, 2).ToString().Trim();
            }
            this.Text = "即将完成 " + number + "%";
            if (TipMessage != null && TipMessage.Length > 0)
            {
                lbTip.Text = TipMessage;
            }
            Application.DoEvents();
            this.Refresh();
            // Closing here happens with a full bar, so FormClosing does not report a cancellation.
            if (progressBar1.Value == progressBar1.Maximum)
            {
                this.Close();
            }
        }
        /// <summary>
        /// 增加进度条的最大值
        /// </summary>
        /// <param name="intCount">数量值</param>
        public void AddMaximum(int intCount)
        {
            // The new total applies from the next UpdateProgressBar call, which recomputes the
            // percentage against it.
            progressBar1.Maximum += intCount;
        }
        /// <summary>
        /// 当取消按钮被点击的时候触发刷新父窗口事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancleTask_Click(object sender, EventArgs e)
        {
            // Subscribers receive a null argument.
            OnDoFreshParenForm(null);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 关闭按钮槽函数（触发刷新父窗体事件）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPF_FormClosing(object sender, CancelEventArgs e)
        {
            // Raises the event only for an early close that was not already handled as a cancel,
            // such as the user closing the window.
            if (!m_Cancel && progressBar1.Value != progressBar1.Maximum)
            {
                OnDoFreshParenForm(null);
            }
        }
        /// <summary>
        /// 设置取消按钮可用性
        /// </summary>
        /// <param name="blnEnable">true可用/false不可用</param>
        public void SetCancelBtnEnable(bool blnEnable)
        {
            btnCancleTask.Enabled = blnEnable;
        }
        /// <summary>
        /// 窗体触发事件，带参数OperateEventArgs
        /// </summary>
        /// <param name="e">参数类</param>
        protected void frmPF_DoFreshParenForm(OperateEventArgs e)
        {
            // The flag is set before Close so the resulting FormClosing does not raise the event a
            // second time.
            m_Cancel = true;
            if (this != null)
            {
                this.Close();
            }
        }
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancleTask = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancleTask
            // 
            this.btnCancleTask.Location = new System.Drawing.Point(303, 28);
            this.btnCancleTask.Name = "btnCancleTask";
            this.btnCancleTask.Size = new System.Drawing.Size(58, 23);
            this.btnCancleTask.TabIndex = 0;
            this.btnCancleTask.Text = "取消";
            this.btnCancleTask.UseVisualStyleBackColor = true;
            this.btnCancleTask.Click += new System.EventHandler(this.btnCancleTask_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 31);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(283, 16);
            this.progressBar1.TabIndex = 1;
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("新宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTip.Location = new System.Drawing.Point(12, 9);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(59, 12);
            this.lbTip.TabIndex = 2;
            this.lbTip.Text = "label1";
            this.lbTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 60);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCancleTask);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPF_FormClosing);
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
