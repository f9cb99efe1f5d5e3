/*
 * Shows a top-most progress window with no control box, whose caption reports the percentage done.
 * Callers set the maximum and title, advance the bar with UpdateStatus, and end with Finish.
 * Finish is the only path that lets the form close, because the FormClosing handler cancels every
 * close while bClose is false.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    public class ProgressStatus : BaseForm 
    {
        /// <summary>
        /// Set only by Finish and cleared again by every UpdateStatus call. FormClosing cancels the
        /// close while it is false.
        /// </summary>
        private bool bClose;
        /// <summary>
        /// Title without the percentage suffix, so that UpdateStatus can rebuild the caption on
        /// each step.
        /// </summary>
        private string _strText = string.Empty;
        private IContainer components;
        private System.Windows.Forms.ProgressBar progressBar;

        public ProgressStatus(int intMaxValue, string strText)
        {
            this.InitializeComponent();
            this.Text = strText;
            this._strText = strText;

            progressBar.Minimum = 0;
            progressBar.Value = 0;
            // Keeps the maximum at least 1, so the percentage division in UpdateStatus never
            // divides by zero. For example, 0 becomes 1.
            progressBar.Maximum = Math.Max(1, intMaxValue);           
        }

        /// <summary>
        /// Reuses an existing instance for a new run by resetting value, maximum and title. The
        /// controls are built only if they were never created.
        /// </summary>
        public void ProgressStatu(int intMaxValue, string strText)
        {
            if (this.progressBar == null)
            {
                this.InitializeComponent();
            }
            this.Text = strText;
            this._strText = strText;

            progressBar.Minimum = 0;
            progressBar.Value = 0;
            progressBar.Maximum = Math.Max(1, intMaxValue);
        }

        private void ProgressStatus_Load(object sender, EventArgs e)
        {
            if (this.Text.Length <= 0)
            {
                this.Text = "正在处理...";
                this._strText = this.Text;
            }
        }


        /// <summary>
        /// 更新进度条状态信息
        /// </summary>
        public void UpdateStatus()
        {
            // Steps one past the current value. A negative current value counts as 0, so the next
            // value is 1.
            int intValue = this.progressBar.Value;
            if (intValue < 0)
            {
                intValue = 0;
            }
            intValue++;

            this.UpdateStatus(intValue);
        }


        /// <summary>
        /// 更新进度条状态信息
        /// </summary>
        /// <param name="intValue">处理值</param>
        public void UpdateStatus(int intValue)
        {
            this.bClose = false;

            // Values above Maximum are clamped. With Maximum 200, a value of 250 shows 200 and
            // 100%.
            if (intValue > this.progressBar.Maximum) 
            {
                intValue = this.progressBar.Maximum;
            }

            this.progressBar.Value = intValue;
            
            if (this.Visible == false)
            {
                this.Visible = true;
            }

            // For example, value 50 of Maximum 200 gives 25, rounded to two decimals.
            this.Text = _strText + "-完成度 " + Math.Round(((double)intValue / (double)this.progressBar.Maximum * 100), 2) + "%";

            // Pumps the message loop only at 20, 30, 40 and so on. When Maximum is under 20 no
            // value can reach such a multiple, so short runs repaint and pump on every step.
            if (intValue > 10 && intValue % 10 == 0)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            else
            {
                if (this.progressBar.Maximum < 20)
                {
                    //强制刷新，以便强制刷新滚动条
                    this.Refresh();  
                    System.Windows.Forms.Application.DoEvents();
                }
            }                        
        }


        public void Finish()
        {
            // Must be set before Close, or the FormClosing handler cancels the close.
            this.bClose = true;

            //控件中的滚动条状态，显示完成
            this.progressBar.Value = this.progressBar.Maximum;

            this.Visible = false;

            base.Close();
        }

        private void ProgressStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.bClose)
            {
                e.Cancel = true;
            }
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
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(3, 17);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(545, 27);
            this.progressBar.TabIndex = 0;
            // 
            // ProgressStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 63);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressStatus";
            this.ShowIcon = false;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressStatus_FormClosing);
            this.Load += new System.EventHandler(this.ProgressStatus_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
