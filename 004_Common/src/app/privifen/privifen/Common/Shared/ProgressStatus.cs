/*
 * A top-most progress window with no control box that shows one bar and writes the completed
 * percentage into its caption. Callers create it with a step count and call UpdateStatus for each
 * step, which also shows the window. They then call Finish, the only path past the closing
 * handler.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZENTANOR.Common.Shared
{
    public class ProgressStatus : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ProgressBar pbStatus;

        /// <summary>
        /// Set by Finish and cleared by every UpdateStatus call; FormClosing cancels the close
        /// while it is false.
        /// </summary>
        bool isDoneForm = false;
        /// <summary>
        /// Caption prefix kept apart from Text, because UpdateStatus overwrites Text with this
        /// prefix plus the percentage.
        /// </summary>
        string title = ""; 

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbStatus = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new System.Drawing.Point(3, 17);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(545, 27);
            this.pbStatus.TabIndex = 0;
            // 
            // Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 63);
            this.ControlBox = false;
            this.Controls.Add(this.pbStatus);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Status";
            this.ShowIcon = false;
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(ProcessingStatus_FormClosing);
            this.Load += new System.EventHandler(this.Status_Load);
            this.ResumeLayout(false);
        }

        public ProgressStatus(int intMaxValue, string strText)
        {            
            title = "";
            
            InitializeComponent();

            this.Text = strText;
            title = strText;
            pbStatus.Minimum = 0;
            pbStatus.Value = 0;
            // At least 1, so the percentage never divides by zero; a count of 0 gives a maximum of
            // 1.
            pbStatus.Maximum = Math.Max(1, intMaxValue);
        }

        /// <summary>
        /// Resets the window to a new step count and caption, so one window can show several jobs
        /// in turn.
        /// </summary>
        public void ProgressStatu(int intMaxValue, string strText)
        {
           
            if (pbStatus == null)
            {
                InitializeComponent();
            }

            this.Text = strText;
            title = strText;
            pbStatus.Minimum = 0;
            pbStatus.Value = 0;
            pbStatus.Maximum = Math.Max(1, intMaxValue);
        }
       
        private void Status_Load(object sender, EventArgs e)
        {
            if (this.Text.Length <= 0)
            {
                this.Text = "系统正在执行处理,请稍等...";
                title = this.Text;
            }
        }

        /// <summary>
        /// Status Update
        /// </summary>
        public void UpdateStatus()
        {
            int i = pbStatus.Value;
            if (i < 0)
            {
                i = 0;
            }
            i += 1;
            UpdateStatus(i);
        }

        /// <summary>
        /// Status Update
        /// </summary>
        /// <param name="intValue">Assigned value</param>
        public void UpdateStatus(int intValue)
        {
            isDoneForm = false;
            if (intValue > pbStatus.Maximum)
            {
                intValue = pbStatus.Maximum;
            }
            pbStatus.Value = intValue;
            if (this.Visible == false)
            {
                this.Visible = true;
            }
            // With Maximum 200 and intValue 50, the caption ends in 25%.
            this.Text = title + "已完成" + Math.Round((double)intValue / (double)pbStatus.Maximum * 100d, 2) + "%";
            // Pumps messages on every tenth step past 10 (20, 30 and so on); jobs under 20 steps
            // repaint and pump on each step instead.
            if (intValue > 10 && intValue % 10 == 0)
            {
                //强制处理所有当前在消息队列中的Windows消息。
                Application.DoEvents();
            }
            else
            {
                if (pbStatus.Maximum < 20)
                {
                    this.Refresh();
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Finish
        /// </summary>
        public void Finish()
        {
            isDoneForm = true;
            // The flag is set before Close so the FormClosing handler lets this close go through.
            pbStatus.Value = pbStatus.Maximum;
            this.Visible = false;
            Close();
        }

        void ProcessingStatus_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isDoneForm)
            {
                e.Cancel = true;
            }
        }
    }
}
