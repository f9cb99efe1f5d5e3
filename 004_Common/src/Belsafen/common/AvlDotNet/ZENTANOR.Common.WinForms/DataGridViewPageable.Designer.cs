namespace ZENTANOR.Common.WinForms
{
    partial class DataGridViewPageable
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGridViewPageable));
            this.dataGridViewPageable = new System.Windows.Forms.DataGridView();
            this.statusStrip_Bottom = new System.Windows.Forms.ToolStrip();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.cboPageList = new System.Windows.Forms.ToolStripComboBox();
            this.btnForward = new System.Windows.Forms.ToolStripButton();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cboPageSize = new System.Windows.Forms.ToolStripComboBox();
            this.pageInfoLable = new System.Windows.Forms.ToolStripLabel();
            this.messageLable = new System.Windows.Forms.ToolStripLabel();
            this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.listView = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPageable)).BeginInit();
            this.statusStrip_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewPageable
            // 
            this.dataGridViewPageable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPageable.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridViewPageable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPageable.Location = new System.Drawing.Point(9, 4);
            this.dataGridViewPageable.Name = "dataGridViewPageable";
            this.dataGridViewPageable.RowTemplate.Height = 23;
            this.dataGridViewPageable.Size = new System.Drawing.Size(773, 307);
            this.dataGridViewPageable.TabIndex = 0;
            // 
            // statusStrip_Bottom
            // 
            this.statusStrip_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusStrip_Bottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLast,
            this.btnNext,
            this.cboPageList,
            this.btnForward,
            this.btnFirst,
            this.toolStripSeparator1,
            this.cboPageSize,
            this.pageInfoLable,
            this.messageLable,
            this.progressBar});
            this.statusStrip_Bottom.Location = new System.Drawing.Point(0, 316);
            this.statusStrip_Bottom.Name = "statusStrip_Bottom";
            this.statusStrip_Bottom.Size = new System.Drawing.Size(790, 25);
            this.statusStrip_Bottom.TabIndex = 1;
            this.statusStrip_Bottom.Text = "statusStrip_Bottom";
            // 
            // btnLast
            // 
            this.btnLast.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
            this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(23, 22);
            this.btnLast.Text = "尾页";
            this.btnLast.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // btnNext
            // 
            this.btnNext.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(23, 22);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // cboPageList
            // 
            this.cboPageList.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cboPageList.Name = "cboPageList";
            this.cboPageList.Size = new System.Drawing.Size(75, 25);
            this.cboPageList.SelectedIndexChanged += new System.EventHandler(this.cboPageList_SelectedIndexChanged);
            // 
            // btnForward
            // 
            this.btnForward.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Image")));
            this.btnForward.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(23, 22);
            this.btnForward.Text = "前一页";
            this.btnForward.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
            this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(23, 22);
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.Buttons_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cboPageSize
            // 
            this.cboPageSize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.cboPageSize.DropDownWidth = 121;
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new System.Drawing.Size(75, 25);
            this.cboPageSize.SelectedIndexChanged += new System.EventHandler(this.cboPageSize_SelectedIndexChanged);
            // 
            // pageInfoLable
            // 
            this.pageInfoLable.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.pageInfoLable.Name = "pageInfoLable";
            this.pageInfoLable.Size = new System.Drawing.Size(118, 22);
            this.pageInfoLable.Text = "暂无数据..";
            // 
            // messageLable
            // 
            this.messageLable.Name = "messageLable";
            this.messageLable.Size = new System.Drawing.Size(56, 22);
            this.messageLable.Text = "executing";
            this.messageLable.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(140, 22);
            this.progressBar.Visible = false;
            // 
            // listView
            // 
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(790, 316);
            this.listView.TabIndex = 2;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // DataGridViewPageable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listView);
            this.Controls.Add(this.statusStrip_Bottom);
            this.Controls.Add(this.dataGridViewPageable);
            this.Name = "DataGridViewPageable";
            this.Size = new System.Drawing.Size(790, 341);
            this.Load += new System.EventHandler(this._DataGridViewPageable_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPageable)).EndInit();
            this.statusStrip_Bottom.ResumeLayout(false);
            this.statusStrip_Bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewPageable;
        private System.Windows.Forms.ToolStrip statusStrip_Bottom;
        private System.Windows.Forms.ToolStripLabel messageLable = null;
        private System.Windows.Forms.ToolStripLabel pageInfoLable;
        private System.Windows.Forms.ToolStripComboBox cboPageSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnForward;
        private System.Windows.Forms.ToolStripComboBox cboPageList;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
    }
}
