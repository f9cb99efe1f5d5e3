/*
 * Shows a modal yes/no question that also lets the user turn off further prompts through a check
 * box. The static Qustion method builds a new form, puts the text into the read-only-looking memo,
 * shows it modally, and then reads both the dialog result and the check box. The two button
 * handlers set the form's DialogResult and close it, which ends ShowDialog and hands control back
 * to Qustion.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// 显示Agin的提示框
    /// </summary>
    public class MessageShowAgin : BaseForm
    {
        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl rootLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private SimpleButton btnNo;
        private SimpleButton btnYes;
        private CheckEdit chkNoMoreShow;
        private MemoEdit memoMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemYes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMessage;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public MessageShowAgin()
        {
            this.InitializeComponent();
            this.Icon = AppBaseInfo.AppIcon;
            // Enter triggers btnYes and Escape triggers btnNo, so keyboard use goes through the
            // same handlers as mouse clicks.
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
        }



        #endregion

        #region 方法

        /// <summary>
        /// Returns true only when the user chose the Yes button; isAllowContinueShow is false when
        /// the check box was ticked.
        /// </summary>
        public static bool Qustion(string strText, out bool isAllowContinueShow)
        {
            // An out parameter must be assigned on every path, so it starts at true before the
            // dialog runs.
            isAllowContinueShow = true;
            MessageShowAgin MessageShowFormObj = new MessageShowAgin();

            // Both the ASCII and the full-width question mark count as an ending, so "保存？" stays
            // as it is while "Save" becomes "Save?".
            if (!strText.EndsWith("?") && !strText.EndsWith("？"))
            {
                strText += "?";
            }

            MessageShowFormObj.memoMessage.Text = strText;

            DialogResult dr = MessageShowFormObj.ShowDialog();


            // The check box is read after ShowDialog returns, because a form shown with ShowDialog
            // is hidden on close rather than disposed.
            isAllowContinueShow = !MessageShowFormObj.chkNoMoreShow.Checked;
            // Closing with the title-bar button gives DialogResult.Cancel, which counts as No
            // here.
            return dr == DialogResult.Yes;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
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
            this.rootLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnNo = new SimpleButton();
            this.btnYes = new SimpleButton();
            this.chkNoMoreShow = new DevExpress.XtraEditors.CheckEdit();
            this.memoMessage = new DevExpress.XtraEditors.MemoEdit();
            this.rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemYes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutControl)).BeginInit();
            this.rootLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMoreShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemYes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // rootLayoutControl
            // 
            this.rootLayoutControl.Controls.Add(this.btnNo);
            this.rootLayoutControl.Controls.Add(this.btnYes);
            this.rootLayoutControl.Controls.Add(this.chkNoMoreShow);
            this.rootLayoutControl.Controls.Add(this.memoMessage);
            this.rootLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rootLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.rootLayoutControl.Name = "rootLayoutControl1";
            this.rootLayoutControl.Root = this.rootGroup;
            this.rootLayoutControl.Size = new System.Drawing.Size(475, 141);
            this.rootLayoutControl.TabIndex = 0;
            this.rootLayoutControl.Text = "rootLayoutControl1";
            // 
            // btnNo
            // 
            this.btnNo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnNo.Appearance.Options.UseForeColor = true;
            this.btnNo.Location = new System.Drawing.Point(385, 114);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(80, 22);
            this.btnNo.StyleController = this.rootLayoutControl;
            this.btnNo.TabIndex = 6;
            this.btnNo.Text = "取消(&C)";
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnYes.Appearance.Options.UseForeColor = true;
            this.btnYes.Location = new System.Drawing.Point(285, 114);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(80, 22);
            this.btnYes.StyleController = this.rootLayoutControl;
            this.btnYes.TabIndex = 5;
            this.btnYes.Text = "确定(&O)";
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            // 
            // chkNoMoreShow
            // 
            this.chkNoMoreShow.Location = new System.Drawing.Point(5, 114);
            this.chkNoMoreShow.Name = "checkEdit1";
            this.chkNoMoreShow.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkNoMoreShow.Properties.Appearance.Options.UseForeColor = true;
            this.chkNoMoreShow.Properties.Caption = "本次登录不再显示提示";
            this.chkNoMoreShow.Size = new System.Drawing.Size(265, 19);
            this.chkNoMoreShow.StyleController = this.rootLayoutControl;
            this.chkNoMoreShow.TabIndex = 4;
            // 
            // memoMessage
            // 
            this.memoMessage.Location = new System.Drawing.Point(0, 0);
            this.memoMessage.Name = "memoEdit1";
            this.memoMessage.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.memoMessage.Properties.Appearance.Options.UseBackColor = true;
            this.memoMessage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoMessage.Size = new System.Drawing.Size(475, 109);
            this.memoMessage.StyleController = this.rootLayoutControl;
            this.memoMessage.TabIndex = 7;
            // 
            // rootGroup
            // 
            this.rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.rootGroup.GroupBordersVisible = false;
            this.rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCheck,
            this.layoutItemYes,
            this.layoutItemNo,
            this.layoutItemMessage});
            this.rootGroup.Name = "Root";
            this.rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.rootGroup.Size = new System.Drawing.Size(475, 141);
            this.rootGroup.TextVisible = false;
            // 
            // layoutItemCheck
            // 
            this.layoutItemCheck.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.layoutItemCheck.AppearanceItemCaption.BackColor2 = System.Drawing.SystemColors.Control;
            this.layoutItemCheck.AppearanceItemCaption.BorderColor = System.Drawing.SystemColors.Control;
            this.layoutItemCheck.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutItemCheck.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutItemCheck.Control = this.chkNoMoreShow;
            this.layoutItemCheck.Location = new System.Drawing.Point(0, 109);
            this.layoutItemCheck.Name = "layoutControlItem2";
            this.layoutItemCheck.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutItemCheck.Size = new System.Drawing.Size(275, 32);
            this.layoutItemCheck.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemCheck.TextVisible = false;
            // 
            // layoutItemYes
            // 
            this.layoutItemYes.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.layoutItemYes.AppearanceItemCaption.BackColor2 = System.Drawing.SystemColors.Control;
            this.layoutItemYes.AppearanceItemCaption.BorderColor = System.Drawing.SystemColors.Control;
            this.layoutItemYes.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutItemYes.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutItemYes.Control = this.btnYes;
            this.layoutItemYes.Location = new System.Drawing.Point(275, 109);
            this.layoutItemYes.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutItemYes.MinSize = new System.Drawing.Size(100, 32);
            this.layoutItemYes.Name = "layoutControlItem3";
            this.layoutItemYes.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.layoutItemYes.Size = new System.Drawing.Size(100, 32);
            this.layoutItemYes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemYes.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemYes.TextVisible = false;
            // 
            // layoutItemNo
            // 
            this.layoutItemNo.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.Control;
            this.layoutItemNo.AppearanceItemCaption.BackColor2 = System.Drawing.SystemColors.Control;
            this.layoutItemNo.AppearanceItemCaption.BorderColor = System.Drawing.SystemColors.Control;
            this.layoutItemNo.AppearanceItemCaption.Options.UseBackColor = true;
            this.layoutItemNo.AppearanceItemCaption.Options.UseBorderColor = true;
            this.layoutItemNo.Control = this.btnNo;
            this.layoutItemNo.Location = new System.Drawing.Point(375, 109);
            this.layoutItemNo.MaxSize = new System.Drawing.Size(100, 32);
            this.layoutItemNo.MinSize = new System.Drawing.Size(100, 32);
            this.layoutItemNo.Name = "layoutControlItem4";
            this.layoutItemNo.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 5, 5);
            this.layoutItemNo.Size = new System.Drawing.Size(100, 32);
            this.layoutItemNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemNo.TextVisible = false;
            // 
            // layoutItemMessage
            // 
            this.layoutItemMessage.Control = this.memoMessage;
            this.layoutItemMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMessage.Name = "layoutControlItem1";
            this.layoutItemMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemMessage.Size = new System.Drawing.Size(475, 109);
            this.layoutItemMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemMessage.TextVisible = false;
            // 
            // MessageShowAgin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(475, 141);
            this.Controls.Add(this.rootLayoutControl);
            this.Name = "MessageShowAgin";
            this.Text = "警告";
            ((System.ComponentModel.ISupportInitialize)(this.rootLayoutControl)).EndInit();
            this.rootLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMoreShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rootGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemYes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMessage)).EndInit();
            this.ResumeLayout(false);

        }






        #endregion
    }
}
