namespace ZENTANOR.PDFMerge.IText5
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLbl = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtnAddFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnUpFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDownFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtnDelFileAll = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMergePDF = new System.Windows.Forms.ToolStripButton();
            this.chkDelete = new System.Windows.Forms.ToolStripButton();
            this.chkCatalog = new System.Windows.Forms.ToolStripButton();
            this.catalogGridView = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catalogGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLbl});
            this.statusStrip.Location = new System.Drawing.Point(0, 558);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(972, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLbl
            // 
            this.toolStripStatusLbl.Name = "toolStripStatusLbl";
            this.toolStripStatusLbl.Size = new System.Drawing.Size(63, 17);
            this.toolStripStatusLbl.Text = "文件列表（0）";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnAddFile,
            this.tsBtnUpFile,
            this.tsBtnDownFile,
            this.tsBtnDelFile,
            this.tsBtnDelFileAll,
            this.tsBtnMergePDF,
            this.chkDelete,
            this.chkCatalog});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(972, 25);
            this.toolStrip.TabIndex = 2;
            this.toolStrip.Text = "toolStrip";
            this.toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsBtnChangeStatus);
            // 
            // tsBtnAddFile
            // 
            this.tsBtnAddFile.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.add;
            this.tsBtnAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAddFile.Name = "tsBtnAddFile";
            this.tsBtnAddFile.Size = new System.Drawing.Size(76, 22);
            this.tsBtnAddFile.Text = "添加文件";
            this.tsBtnAddFile.Click += new System.EventHandler(this.tsBtnAddFile_Click);
            // 
            // tsBtnUpFile
            // 
            this.tsBtnUpFile.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.up;
            this.tsBtnUpFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnUpFile.Name = "tsBtnUpFile";
            this.tsBtnUpFile.Size = new System.Drawing.Size(52, 22);
            this.tsBtnUpFile.Text = "上移";
            this.tsBtnUpFile.Click += new System.EventHandler(this.tsBtnUpFile_Click);
            // 
            // tsBtnDownFile
            // 
            this.tsBtnDownFile.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.down;
            this.tsBtnDownFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDownFile.Name = "tsBtnDownFile";
            this.tsBtnDownFile.Size = new System.Drawing.Size(52, 22);
            this.tsBtnDownFile.Text = "下移";
            this.tsBtnDownFile.Click += new System.EventHandler(this.tsBtnDownFile_Click);
            // 
            // tsBtnDelFile
            // 
            this.tsBtnDelFile.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.delete;
            this.tsBtnDelFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelFile.Name = "tsBtnDelFile";
            this.tsBtnDelFile.Size = new System.Drawing.Size(52, 22);
            this.tsBtnDelFile.Text = "删除";
            this.tsBtnDelFile.Click += new System.EventHandler(this.tsBtnDelFile_Click);
            // 
            // tsBtnDelFileAll
            // 
            this.tsBtnDelFileAll.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.deleteAll;
            this.tsBtnDelFileAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnDelFileAll.Name = "tsBtnDelFileAll";
            this.tsBtnDelFileAll.Size = new System.Drawing.Size(76, 22);
            this.tsBtnDelFileAll.Text = "删除全部";
            this.tsBtnDelFileAll.Click += new System.EventHandler(this.tsBtnDelFileAll_Click);
            // 
            // tsBtnMergePDF
            // 
            this.tsBtnMergePDF.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsBtnMergePDF.BackgroundImage = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.mergeBackground;
            this.tsBtnMergePDF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsBtnMergePDF.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources.merge;
            this.tsBtnMergePDF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMergePDF.Name = "tsBtnMergePDF";
            this.tsBtnMergePDF.Size = new System.Drawing.Size(76, 22);
            this.tsBtnMergePDF.Text = "合并文档";
            this.tsBtnMergePDF.Click += new System.EventHandler(this.tsBtnMergePDF_Click);
            // 
            // chkDelete
            // 
            this.chkDelete.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.chkDelete.CheckOnClick = true;
            this.chkDelete.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._no;
            this.chkDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(88, 22);
            this.chkDelete.Text = "删除原有文档";
            // 
            // chkCatalog
            // 
            this.chkCatalog.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.chkCatalog.Checked = true;
            this.chkCatalog.CheckOnClick = true;
            this.chkCatalog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCatalog.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._yes;
            this.chkCatalog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.chkCatalog.Name = "chkCatalog";
            this.chkCatalog.Size = new System.Drawing.Size(100, 22);
            this.chkCatalog.Text = "是否使用“目录”创建“合并文档”的目录";
            // 
            // catalogGridView
            // 
            this.catalogGridView.AllowDrop = true;
            this.catalogGridView.AllowUserToAddRows = false;
            this.catalogGridView.AllowUserToDeleteRows = false;
            this.catalogGridView.AllowUserToResizeRows = false;
            this.catalogGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.catalogGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.catalogGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colFileLocation,
            this.colFileSize,
            this.colModifyTime});
            this.catalogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.catalogGridView.Location = new System.Drawing.Point(0, 25);
            this.catalogGridView.Name = "catalogGridView";
            this.catalogGridView.RowHeadersVisible = false;
            this.catalogGridView.RowTemplate.Height = 23;
            this.catalogGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.catalogGridView.Size = new System.Drawing.Size(972, 533);
            this.catalogGridView.TabIndex = 3;
            this.catalogGridView.DragDrop += new System.Windows.Forms.DragEventHandler(this.CatalogGrid_DragDrop);
            this.catalogGridView.DragOver += new System.Windows.Forms.DragEventHandler(this.CatalogGrid_DragOver);
            this.catalogGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CatalogGrid_MouseDown);
            // 
            // colFileName
            // 
            this.colFileName.FillWeight = 60F;
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFileLocation
            // 
            this.colFileLocation.FillWeight = 180F;
            this.colFileLocation.HeaderText = "路径";
            this.colFileLocation.Name = "colFileLocation";
            this.colFileLocation.ReadOnly = true;
            this.colFileLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colFileSize
            // 
            this.colFileSize.FillWeight = 40F;
            this.colFileSize.HeaderText = "大小";
            this.colFileSize.Name = "colFileSize";
            this.colFileSize.ReadOnly = true;
            this.colFileSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModifyTime
            // 
            this.colModifyTime.FillWeight = 50F;
            this.colModifyTime.HeaderText = "修改时间";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.ReadOnly = true;
            this.colModifyTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 580);
            this.Controls.Add(this.catalogGridView);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "PDF合并";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.catalogGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsBtnAddFile;
        private System.Windows.Forms.ToolStripButton tsBtnUpFile;
        private System.Windows.Forms.ToolStripButton tsBtnDownFile;
        private System.Windows.Forms.ToolStripButton tsBtnDelFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLbl;
        private System.Windows.Forms.DataGridView catalogGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModifyTime;
        private System.Windows.Forms.ToolStripButton tsBtnDelFileAll;
        private System.Windows.Forms.ToolStripButton chkDelete;
        private System.Windows.Forms.ToolStripButton tsBtnMergePDF;
        private System.Windows.Forms.ToolStripButton chkCatalog;
    }
}
