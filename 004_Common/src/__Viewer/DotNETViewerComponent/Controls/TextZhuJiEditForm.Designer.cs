namespace DotNETViewerComponent
{
    partial class TextZhuJiEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.memoEditZhuJI = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditZhuJI.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEditZhuJI
            // 
            this.memoEditZhuJI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditZhuJI.Location = new System.Drawing.Point(12, 12);
            this.memoEditZhuJI.Name = "memoEditZhuJI";
            this.memoEditZhuJI.Size = new System.Drawing.Size(306, 108);
            this.memoEditZhuJI.TabIndex = 2;
            // 
            // TextZhuJiEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 132);
            this.Controls.Add(this.memoEditZhuJI);
            this.Name = "TextZhuJiEditForm";
            this.Text = "注解";
            ((System.ComponentModel.ISupportInitialize)(this.memoEditZhuJI.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit memoEditZhuJI;
    }
}
