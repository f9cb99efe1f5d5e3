namespace ZENTANOR.ScanTool
{
    partial class FormEmail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTaxNumber = new DevExpress.XtraEditors.LabelControl();
            this.TbxTaxNumber = new DevExpress.XtraEditors.TextEdit();
            this.TbxUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.groupBuyer = new DevExpress.XtraEditors.GroupControl();
            this.lblPreset2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPreset2 = new DevExpress.XtraEditors.TextEdit();
            this.lblPreset1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPreset1 = new DevExpress.XtraEditors.TextEdit();
            this.groupPayee = new DevExpress.XtraEditors.GroupControl();
            this.lblBuyerTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPayeeTitle = new DevExpress.XtraEditors.LabelControl();
            this.butGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.txtSheetdate = new DevExpress.XtraEditors.TextEdit();
            this.lblSheetdate = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TbxTaxNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBuyer)).BeginInit();
            this.groupBuyer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreset2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreset1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPayee)).BeginInit();
            this.groupPayee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTaxNumber
            // 
            this.lblTaxNumber.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblTaxNumber.Appearance.Options.UseFont = true;
            this.lblTaxNumber.Location = new System.Drawing.Point(38, 56);
            this.lblTaxNumber.Margin = new System.Windows.Forms.Padding(4);
            this.lblTaxNumber.Name = "lblTaxNumber";
            this.lblTaxNumber.Size = new System.Drawing.Size(34, 19);
            this.lblTaxNumber.TabIndex = 3;
            this.lblTaxNumber.Text = "";
            // 
            // TbxTaxNumber
            // 
            this.TbxTaxNumber.Location = new System.Drawing.Point(97, 56);
            this.TbxTaxNumber.Margin = new System.Windows.Forms.Padding(4);
            this.TbxTaxNumber.Name = "TbxTaxNumber";
            this.TbxTaxNumber.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.TbxTaxNumber.Properties.Appearance.Options.UseFont = true;
            this.TbxTaxNumber.Properties.NullValuePrompt = "";
            this.TbxTaxNumber.Size = new System.Drawing.Size(365, 22);
            this.TbxTaxNumber.TabIndex = 1;
            // 
            // TbxUnit
            // 
            this.TbxUnit.Location = new System.Drawing.Point(97, 18);
            this.TbxUnit.Margin = new System.Windows.Forms.Padding(4);
            this.TbxUnit.Name = "TbxUnit";
            this.TbxUnit.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.TbxUnit.Properties.Appearance.Options.UseFont = true;
            this.TbxUnit.Properties.Mask.EditMask = "";
            this.TbxUnit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TbxUnit.Properties.MaxLength = 50;
            this.TbxUnit.Properties.NullValuePrompt = "";
            this.TbxUnit.Size = new System.Drawing.Size(365, 22);
            this.TbxUnit.TabIndex = 0;
            // 
            // lblUnit
            // 
            this.lblUnit.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblUnit.Appearance.Options.UseFont = true;
            this.lblUnit.Location = new System.Drawing.Point(4, 18);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(68, 19);
            this.lblUnit.TabIndex = 7;
            this.lblUnit.Text = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(97, 16);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.txtEmail.Properties.Appearance.Options.UseFont = true;
            this.txtEmail.Properties.NullValuePrompt = "";
            this.txtEmail.Size = new System.Drawing.Size(365, 22);
            this.txtEmail.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblEmail.Appearance.Options.UseFont = true;
            this.lblEmail.Location = new System.Drawing.Point(5, 16);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(4);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(68, 19);
            this.lblEmail.TabIndex = 9;
            this.lblEmail.Text = "";
            // 
            // groupBuyer
            // 
            this.groupBuyer.Appearance.BackColor = System.Drawing.Color.White;
            this.groupBuyer.Appearance.Options.UseBackColor = true;
            this.groupBuyer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.groupBuyer.Controls.Add(this.lblPreset2);
            this.groupBuyer.Controls.Add(this.txtPreset2);
            this.groupBuyer.Controls.Add(this.lblPreset1);
            this.groupBuyer.Controls.Add(this.txtPreset1);
            this.groupBuyer.Controls.Add(this.txtEmail);
            this.groupBuyer.Controls.Add(this.lblEmail);
            this.groupBuyer.Controls.Add(this.lblTaxNumber);
            this.groupBuyer.Controls.Add(this.TbxTaxNumber);
            this.groupBuyer.Location = new System.Drawing.Point(8, 25);
            this.groupBuyer.Name = "groupBuyer";
            this.groupBuyer.Size = new System.Drawing.Size(479, 177);
            this.groupBuyer.TabIndex = 11;
            this.groupBuyer.Text = "";
            // 
            // lblPreset2
            // 
            this.lblPreset2.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblPreset2.Appearance.Options.UseFont = true;
            this.lblPreset2.Location = new System.Drawing.Point(38, 140);
            this.lblPreset2.Margin = new System.Windows.Forms.Padding(4);
            this.lblPreset2.Name = "lblPreset2";
            this.lblPreset2.Size = new System.Drawing.Size(34, 19);
            this.lblPreset2.TabIndex = 13;
            this.lblPreset2.Text = "";
            // 
            // txtPreset2
            // 
            this.txtPreset2.EditValue = "";
            this.txtPreset2.Enabled = false;
            this.txtPreset2.Location = new System.Drawing.Point(97, 140);
            this.txtPreset2.Margin = new System.Windows.Forms.Padding(4);
            this.txtPreset2.Name = "txtPreset2";
            this.txtPreset2.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.txtPreset2.Properties.Appearance.Options.UseFont = true;
            this.txtPreset2.Size = new System.Drawing.Size(365, 22);
            this.txtPreset2.TabIndex = 3;
            // 
            // lblPreset1
            // 
            this.lblPreset1.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblPreset1.Appearance.Options.UseFont = true;
            this.lblPreset1.Location = new System.Drawing.Point(5, 99);
            this.lblPreset1.Margin = new System.Windows.Forms.Padding(4);
            this.lblPreset1.Name = "lblPreset1";
            this.lblPreset1.Size = new System.Drawing.Size(68, 19);
            this.lblPreset1.TabIndex = 11;
            this.lblPreset1.Text = "";
            // 
            // txtPreset1
            // 
            this.txtPreset1.EditValue = "";
            this.txtPreset1.Enabled = false;
            this.txtPreset1.Location = new System.Drawing.Point(97, 99);
            this.txtPreset1.Margin = new System.Windows.Forms.Padding(4);
            this.txtPreset1.Name = "txtPreset1";
            this.txtPreset1.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.txtPreset1.Properties.Appearance.Options.UseFont = true;
            this.txtPreset1.Size = new System.Drawing.Size(365, 22);
            this.txtPreset1.TabIndex = 2;
            // 
            // groupPayee
            // 
            this.groupPayee.Appearance.BackColor = System.Drawing.Color.White;
            this.groupPayee.Appearance.Options.UseBackColor = true;
            this.groupPayee.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.groupPayee.Controls.Add(this.lblUnit);
            this.groupPayee.Controls.Add(this.TbxUnit);
            this.groupPayee.Location = new System.Drawing.Point(8, 253);
            this.groupPayee.Name = "groupPayee";
            this.groupPayee.Size = new System.Drawing.Size(479, 57);
            this.groupPayee.TabIndex = 12;
            this.groupPayee.Text = "groupPayee";
            // 
            // lblBuyerTitle
            // 
            this.lblBuyerTitle.Appearance.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold);
            this.lblBuyerTitle.Appearance.Options.UseFont = true;
            this.lblBuyerTitle.Location = new System.Drawing.Point(12, 12);
            this.lblBuyerTitle.Name = "lblBuyerTitle";
            this.lblBuyerTitle.Size = new System.Drawing.Size(76, 22);
            this.lblBuyerTitle.TabIndex = 13;
            this.lblBuyerTitle.Text = "";
            // 
            // lblPayeeTitle
            // 
            this.lblPayeeTitle.Appearance.Font = new System.Drawing.Font("", 13F, System.Drawing.FontStyle.Bold);
            this.lblPayeeTitle.Appearance.Options.UseFont = true;
            this.lblPayeeTitle.Location = new System.Drawing.Point(12, 239);
            this.lblPayeeTitle.Name = "lblPayeeTitle";
            this.lblPayeeTitle.Size = new System.Drawing.Size(76, 22);
            this.lblPayeeTitle.TabIndex = 14;
            this.lblPayeeTitle.Text = "";
            // 
            // butGenerate
            // 
            this.butGenerate.Appearance.Font = new System.Drawing.Font("", 11F, System.Drawing.FontStyle.Bold);
            this.butGenerate.Appearance.Options.UseFont = true;
            this.butGenerate.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.butGenerate.Location = new System.Drawing.Point(201, 393);
            this.butGenerate.Name = "butGenerate";
            this.butGenerate.Size = new System.Drawing.Size(85, 34);
            this.butGenerate.TabIndex = 0;
            this.butGenerate.Text = "";
            this.butGenerate.Click += new System.EventHandler(this.butGenerate_Click);
            // 
            // txtSheetdate
            // 
            this.txtSheetdate.Location = new System.Drawing.Point(105, 340);
            this.txtSheetdate.Margin = new System.Windows.Forms.Padding(4);
            this.txtSheetdate.Name = "txtSheetdate";
            this.txtSheetdate.Properties.Appearance.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Bold);
            this.txtSheetdate.Properties.Appearance.Options.UseFont = true;
            this.txtSheetdate.Properties.NullValuePrompt = "";
            this.txtSheetdate.Size = new System.Drawing.Size(365, 22);
            this.txtSheetdate.TabIndex = 15;
            // 
            // lblSheetdate
            // 
            this.lblSheetdate.Appearance.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.lblSheetdate.Appearance.Options.UseFont = true;
            this.lblSheetdate.Location = new System.Drawing.Point(46, 340);
            this.lblSheetdate.Margin = new System.Windows.Forms.Padding(4);
            this.lblSheetdate.Name = "lblSheetdate";
            this.lblSheetdate.Size = new System.Drawing.Size(34, 19);
            this.lblSheetdate.TabIndex = 16;
            this.lblSheetdate.Text = "";
            // 
            // FormEmail
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 439);
            this.Controls.Add(this.txtSheetdate);
            this.Controls.Add(this.lblSheetdate);
            this.Controls.Add(this.butGenerate);
            this.Controls.Add(this.lblPayeeTitle);
            this.Controls.Add(this.lblBuyerTitle);
            this.Controls.Add(this.groupPayee);
            this.Controls.Add(this.groupBuyer);
            this.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEmail";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.TbxTaxNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbxUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBuyer)).EndInit();
            this.groupBuyer.ResumeLayout(false);
            this.groupBuyer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreset2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreset1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPayee)).EndInit();
            this.groupPayee.ResumeLayout(false);
            this.groupPayee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetdate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTaxNumber;
        private DevExpress.XtraEditors.TextEdit TbxTaxNumber;
        private DevExpress.XtraEditors.TextEdit TbxUnit;
        private DevExpress.XtraEditors.LabelControl lblUnit;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.GroupControl groupBuyer;
        private DevExpress.XtraEditors.GroupControl groupPayee;
        private DevExpress.XtraEditors.LabelControl lblBuyerTitle;
        private DevExpress.XtraEditors.LabelControl lblPayeeTitle;
        private DevExpress.XtraEditors.SimpleButton butGenerate;
        private DevExpress.XtraEditors.LabelControl lblPreset2;
        private DevExpress.XtraEditors.TextEdit txtPreset2;
        private DevExpress.XtraEditors.LabelControl lblPreset1;
        private DevExpress.XtraEditors.TextEdit txtPreset1;
        private DevExpress.XtraEditors.TextEdit txtSheetdate;
        private DevExpress.XtraEditors.LabelControl lblSheetdate;
    }
}
