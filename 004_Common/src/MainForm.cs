/*
 * Loads a PDF with PdfSharp in import mode, lists one grid row per page with a proposed output
 * file name, and writes the pages into several new PDFs in a folder the user picks. OpenPdf sets
 * pdfDocument and turns the split button on only for documents of two or more pages, and
 * LoadPageList then builds the grid names from that document. btnSplit_Click calls Validate before
 * writing anything, and in range mode Validate also fills splitPageNumbers for the split to use.
 * Grid names are used only when splitting one page per file; every other output is named base_N
 * plus the extension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ZENTANOR.PDFSplit
{
    public class MainForm : Form
    {
        /// <summary>
        /// Stays null until OpenPdf succeeds and is reset to null when opening fails, so each later
        /// step checks it first.
        /// </summary>
        private PdfDocument pdfDocument = null;
        /// <summary>
        /// Rebuilt by Validate in range mode on each split attempt, then extended, deduplicated and
        /// sorted by btnSplit_Click.
        /// </summary>
        private List<int> splitPageNumbers;
        /// <summary>
        /// Set only by the constructor, from the text OpenPdf writes, so it becomes 0 when opening
        /// fails.
        /// </summary>
        public int pdfPageCount { get; set; }

        private IContainer components = null;
        private SplitContainer splitContainer;
        private Button btnBrowse;
        private TextBox txtFileName;
        private Label lblTotal;
        private Label lblFile;
        private Button btnSplit;
        private Label lblPageUnit;
        private TextBox txtPageCount;
        private DataGridView dgvPages;
        private Label lblStatus;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewTextBoxColumn colPage;
        private GroupBox grpSplitMode;
        private Label lblSplitByCountHint;
        private TextBox txtPagesPerFile;
        private RadioButton rdoSplitByRange;
        private RadioButton rdoSplitByCount;
        private TextBox txtSplitPages;
        private Label lblSplitByRangeHint;
        private GroupBox grpNaming;
        private RadioButton rdoNameByPage;
        private RadioButton rdoNameByBookmark;

        /// <summary>
        /// InitializeComponent must run before RegisterEvents because the handlers attach to the
        /// controls it creates. OpenPdf reads the full path from txtFileName.Tag, while the Text
        /// holds only the display name used for output names. The page list built here comes before
        /// OnLoad runs InitDefaults.
        /// </summary>
        public MainForm(string filePath = null)
        {
            InitializeComponent();
            RegisterEvents();
            if (!string.IsNullOrEmpty(filePath))
            {
                txtFileName.Text = Path.GetFileName(filePath);
                txtFileName.Tag = filePath;
                OpenPdf();
                LoadPageList();
                pdfPageCount = Convert.ToInt32(txtPageCount.Text);
            }
        }

        /// <summary>
        /// Defaults are applied here, after the constructor may already have opened a file.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitDefaults();
        }

        /// <summary>
        /// Each PerformClick goes through the handler registered in RegisterEvents, so choosing
        /// bookmark naming also rebuilds the grid names for any open document.
        /// </summary>
        private void InitDefaults()
        {
            rdoNameByBookmark.PerformClick();
            txtPagesPerFile.Text = "1";
            rdoSplitByCount.PerformClick();
        }

        private void RegisterEvents()
        {
            btnBrowse.Click += btnBrowse_Click;
            btnSplit.Click += btnSplit_Click;
            rdoNameByBookmark.Click += rdoNameByBookmark_Click;
            rdoNameByPage.Click += rdoNameByPage_Click;
            rdoSplitByCount.Click += rdoSplitByCount_Click;
            rdoSplitByRange.Click += rdoSplitByRange_Click;
            txtPagesPerFile.LostFocus += txtPagesPerFile_LostFocus;
            txtSplitPages.LostFocus += txtSplitPages_LostFocus;
        }

        /// <summary>
        /// Both options are set explicitly, and the grid is rebuilt so column 0 switches to
        /// page-number names; LoadPageList returns at once when no document is open.
        /// </summary>
        private void rdoNameByPage_Click(object sender, EventArgs e)
        {
            rdoNameByPage.Checked = true;
            rdoNameByBookmark.Checked = false;
            LoadPageList();
        }

        private void rdoNameByBookmark_Click(object sender, EventArgs e)
        {
            rdoNameByPage.Checked = false;
            rdoNameByBookmark.Checked = true;
            LoadPageList();
        }

        /// <summary>
        /// Runs the text through ComFunction.ToDBC, then accepts only digits and commas. Empty text
        /// passes, and the first bad character shows a message and puts focus back. Range and
        /// emptiness checks happen later in Validate.
        /// </summary>
        private void txtSplitPages_LostFocus(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSplitPages.Text))
            {
                txtSplitPages.Text = ComFunction.ToDBC(txtSplitPages.Text);
            }
            string text = txtSplitPages.Text;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];

                if (!ComFunction.IsDigit(c) && c != ',')
                {
                    MessageBox.Show("请正确指定要分割的页面");
                    txtSplitPages.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Accepts digits only, so empty text passes here. An empty box then makes int.Parse in
        /// Validate throw, and btnSplit_Click's catch shows that message.
        /// </summary>
        private void txtPagesPerFile_LostFocus(object sender, EventArgs e)
        {
            string text = txtPagesPerFile.Text;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (!ComFunction.IsDigit(c))
                {
                    MessageBox.Show("请正确指定要分割的页面");
                    txtPagesPerFile.Focus();
                    break;
                }
            }
        }

        /// <summary>
        /// Only the text box of the chosen mode stays enabled; btnSplit_Click branches on
        /// rdoSplitByCount.Checked.
        /// </summary>
        private void rdoSplitByRange_Click(object sender, EventArgs e)
        {
            rdoSplitByCount.Checked = false;
            txtPagesPerFile.Enabled = false;
            rdoSplitByRange.Checked = true;
            txtSplitPages.Enabled = true;
        }

        private void rdoSplitByCount_Click(object sender, EventArgs e)
        {
            rdoSplitByCount.Checked = true;
            txtPagesPerFile.Enabled = true;
            rdoSplitByRange.Checked = false;
            txtSplitPages.Enabled = false;
        }

        /// <summary>
        /// The full path goes into Tag for OpenPdf, and the bare file name goes into Text for
        /// display and output naming.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "PDF Document(.pdf)|*.pdf";
            openFileDialog.Title = "选择相关文件";
            openFileDialog.Multiselect = false;

            var result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtFileName.Text = Path.GetFileName(openFileDialog.FileName);
                txtFileName.Tag = openFileDialog.FileName;
                OpenPdf();
                LoadPageList();
            }
        }

        /// <summary>
        /// Needs an open document of at least two pages and a passing Validate before it asks for a
        /// folder. Any exception from parsing, reading or saving is shown in the status label and a
        /// message box, and the finally block restores the cursor on every path.
        /// </summary>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            try
            {
                lblStatus.Text = "";
                if (pdfDocument == null || !(pdfDocument.PageCount > 1)) { return; }
                if (!Validate()) return;

                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.ShowNewFolderButton = true;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    lblStatus.Text = "正在拆分...";
                    string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(txtFileName.Text);
                    string extension = Path.GetExtension(txtFileName.Text);
                    //按页拆分
                    if (rdoSplitByCount.Checked)
                    {
                        // The grid holds one row per page, so RowCount is the page count here.
                        int splitPages = int.Parse(txtPagesPerFile.Text);
                        if (splitPages == 1)
                        {
                            // One file per page, named from grid column 0, which holds either the
                            // bookmark name or the padded page name and can be edited in the grid.
                            for (int i = 0; i < dgvPages.RowCount; i++)
                            {
                                PdfPage page = pdfDocument.Pages[i];
                                PdfDocument document = new PdfDocument();
                                document.Info.Subject = "";
                                document.Info.Title = "";
                                document.Info.Author = System.Environment.UserName;
                                document.AddPage(page);
                                document.Save(Path.Combine(folderBrowserDialog.SelectedPath, dgvPages.Rows[i].Cells[0].Value.ToString()));
                            }
                        }
                        else
                        {
                            // Each pass collects pages up to count * splitPages. For example, 7
                            // pages with 3 per file gives pages 0–2 (startIndex 3), then 3–5
                            // (startIndex 6), then page 6 alone (startIndex 7), so the loop stops
                            // after base_1 to base_3.
                            int count = 0, startIndex = 0;
                            do
                            {
                                count++;
                                PdfDocument document = new PdfDocument();
                                document.Info.Subject = "";
                                document.Info.Title = "";
                                document.Info.Author = System.Environment.UserName;
                                for (int i = startIndex; i < count * splitPages && i < dgvPages.RowCount; i++)
                                {
                                    PdfPage page = pdfDocument.Pages[i];
                                    document.AddPage(page);
                                    startIndex = i + 1;
                                }
                                document.Save(Path.Combine(folderBrowserDialog.SelectedPath, string.Format("{0}_{1}{2}", fileNameWithoutExtension, count, extension)));
                            } while (startIndex < dgvPages.RowCount);
                        }
                    }
                    else
                    {//按范围拆分
                        // Appending the page count makes sure the last piece reaches the end, and
                        // the HashSet drops it again if the user already entered it. For 10 pages
                        // and input "3,5,8" the list becomes 3,5,8,10 and the files hold pages
                        // 1–3, 4–5, 6–8 and 9–10.
                        splitPageNumbers.Add(pdfDocument.PageCount);
                        splitPageNumbers = new HashSet<int>(splitPageNumbers).ToList();
                        splitPageNumbers.Sort();
                        int count = 0;
                        for (int i = 0; i < splitPageNumbers.Count; i++)
                        {
                            PdfDocument document = new PdfDocument();
                            document.Info.Subject = "";
                            document.Info.Title = "";
                            document.Info.Author = System.Environment.UserName;
                            // Each piece starts right after the previous split page; split numbers
                            // are 1-based, so splitPageNumbers[i - 1] is already the 0-based index
                            // of the next page.
                            int startIndex = i == 0 ? 0 : splitPageNumbers[i - 1];
                            for (; startIndex < splitPageNumbers[i]; startIndex++)
                            {
                                PdfPage page = pdfDocument.Pages[startIndex];
                                document.AddPage(page);
                            }
                            count++;
                            document.Save(Path.Combine(folderBrowserDialog.SelectedPath, string.Format("{0}_{1}{2}", fileNameWithoutExtension, count, extension)));
                        }
                    }
                    lblStatus.ForeColor = Color.Green;
                    lblStatus.Text = "拆分完成";
                }
            }
            catch (Exception ex)
            {
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = "出现错误";
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns without touching the grid when no document is open. Page numbers are zero-padded
        /// to the digit count of the page total, so with 120 pages page 7 becomes name_007.pdf.
        /// </summary>
        private void LoadPageList()
        {

            if (pdfDocument == null || !(pdfDocument.PageCount > 0)) { return; }
            dgvPages.Rows.Clear();
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(txtFileName.Text);
            string extension = Path.GetExtension(txtFileName.Text);
            int length = pdfDocument.PageCount.ToString().Length;
            for (int i = 0; i < pdfDocument.PageCount; i++)
            {
                var index = dgvPages.Rows.Add();
                dgvPages.Rows[index].Cells[0].Value = string.Format("{0}_{1}{2}", fileNameWithoutExtension, (i + 1).ToString().PadLeft(length, '0'), extension);
                dgvPages.Rows[index].Cells[1].Value = string.Format("第 {0} 页", i + 1);

                var page = pdfDocument.Pages[i];
                // Only the entries of pdfDocument.Outlines itself are compared against the page,
                // and the first one that points to it supplies the name.
                if (rdoNameByBookmark.Checked && pdfDocument.Outlines != null)
                {
                    foreach (PdfOutline item in pdfDocument.Outlines)
                    {
                        if (item.DestinationPage == page)
                        {
                            StringBuilder builder = new StringBuilder(item.Title);
                            for (int j = 0; j < builder.Length; j++)
                            {
                                char c = builder[j];
                                // These characters are not allowed in Windows file names, so each
                                // one is replaced by its ComFunction.ToSBC form before the title
                                // is used as a name.
                                if (c == '\\' || c == '/' || c == ':' || c == '*' || c == '?' || c == '<' || c == '>' || c == '|')
                                {
                                    builder[j] = ComFunction.ToSBC(c);
                                }
                            }
                            dgvPages.Rows[index].Cells[0].Value = string.Format("{0}{1}", builder, extension);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Import mode is what allows pages from this document to be added to the new documents
        /// built in btnSplit_Click.
        /// </summary>
        private void OpenPdf()
        {
            try
            {
                pdfDocument = PdfReader.Open(txtFileName.Tag.ToString(), PdfDocumentOpenMode.Import);
            }
            catch (Exception ex)
            {
                // On failure the form is reset so that the split guard and LoadPageList both see
                // no document.
                pdfDocument = null;
                dgvPages.Rows.Clear();
                txtPageCount.Text = "0";
                btnSplit.Enabled = false;
                lblStatus.ForeColor = Color.Red;
                lblStatus.Text = "出现错误";
                MessageBox.Show(ex.Message);
                return;
            }
            txtPageCount.Text = pdfDocument.PageCount.ToString();
            lblStatus.ForeColor = Color.Black;
            if (pdfDocument == null || !(pdfDocument.PageCount > 1))
            {
                lblStatus.Text = "该文件页数为 1 ，无法分割。";
                btnSplit.Enabled = false;
            }
            else
            {
                lblStatus.Text = "";
                btnSplit.Enabled = true;
            }
        }

        /// <summary>
        /// Count mode requires 1 ≤ pages per file &lt; total pages. Range mode keeps every
        /// comma-separated number that parses and lies within 1..total, and it rejects the whole
        /// input on any out-of-range number. Pieces that do not parse, such as the empty item in
        /// "3,,5", are skipped, but at least one number must remain.
        /// </summary>
        private bool Validate()
        {
            int pageCount = pdfDocument.PageCount;
            if (rdoSplitByCount.Checked)
            {
                int splitPages = int.Parse(txtPagesPerFile.Text);
                if (splitPages < 1 || splitPages >= pageCount)
                {
                    MessageBox.Show("每拆分页数应大于 0 且小于总页数");
                    txtPagesPerFile.Focus();
                    return false;
                }
            }
            else
            {
                string[] pages = txtSplitPages.Text.Split(',');
                if (pages == null)
                {
                    MessageBox.Show("请指指定要拆分的页面");
                    txtSplitPages.Focus();
                    return false;
                }
                splitPageNumbers = new List<int>();
                foreach (var item in pages)
                {
                    int p;
                    if (int.TryParse(item, out p))
                    {
                        if (p < 1 || p > pageCount)
                        {
                            MessageBox.Show("没有指定的页或没有这种页数的面");
                            txtSplitPages.Focus();
                            return false;
                        }
                        splitPageNumbers.Add(p);
                    }
                }
                if (splitPageNumbers.Count <= 0)
                {
                    MessageBox.Show("请指指定要拆分的页面");
                    txtSplitPages.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. Grid column 0 holds the editable output name and
        /// column 1 holds the read-only page label; other code reads these columns by index.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.splitContainer = new SplitContainer();
            this.dgvPages = new DataGridView();
            this.colFileName = new DataGridViewTextBoxColumn();
            this.colPage = new DataGridViewTextBoxColumn();
            this.grpNaming = new GroupBox();
            this.rdoNameByPage = new RadioButton();
            this.rdoNameByBookmark = new RadioButton();
            this.grpSplitMode = new GroupBox();
            this.lblSplitByRangeHint = new Label();
            this.txtSplitPages = new TextBox();
            this.lblSplitByCountHint = new Label();
            this.txtPagesPerFile = new TextBox();
            this.rdoSplitByRange = new RadioButton();
            this.rdoSplitByCount = new RadioButton();
            this.lblStatus = new Label();
            this.btnSplit = new Button();
            this.lblPageUnit = new Label();
            this.txtPageCount = new TextBox();
            this.lblTotal = new Label();
            this.btnBrowse = new Button();
            this.txtFileName = new TextBox();
            this.lblFile = new Label();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)(this.dgvPages)).BeginInit();
            this.grpNaming.SuspendLayout();
            this.grpSplitMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.dgvPages);
            this.splitContainer.Panel2.Controls.Add(this.grpNaming);
            this.splitContainer.Panel2.Controls.Add(this.grpSplitMode);
            this.splitContainer.Panel2.Controls.Add(this.lblStatus);
            this.splitContainer.Panel2.Controls.Add(this.btnSplit);
            this.splitContainer.Panel2.Controls.Add(this.lblPageUnit);
            this.splitContainer.Panel2.Controls.Add(this.txtPageCount);
            this.splitContainer.Panel2.Controls.Add(this.lblTotal);
            this.splitContainer.Panel2.Controls.Add(this.btnBrowse);
            this.splitContainer.Panel2.Controls.Add(this.txtFileName);
            this.splitContainer.Panel2.Controls.Add(this.lblFile);
            this.splitContainer.Size = new Size(984, 519);
            this.splitContainer.SplitterDistance = 652;
            this.splitContainer.TabIndex = 0;
            // 
            // dgvPages
            // 
            this.dgvPages.AllowDrop = true;
            this.dgvPages.AllowUserToAddRows = false;
            this.dgvPages.AllowUserToDeleteRows = false;
            this.dgvPages.AllowUserToResizeRows = false;
            this.dgvPages.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPages.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPages.Columns.AddRange(new DataGridViewColumn[] { this.colFileName, this.colPage });
            this.dgvPages.Dock = DockStyle.Fill;
            this.dgvPages.Location = new Point(0, 0);
            this.dgvPages.Name = "dgvPages";
            this.dgvPages.RowHeadersVisible = false;
            this.dgvPages.RowTemplate.Height = 23;
            this.dgvPages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPages.Size = new Size(652, 519);
            this.dgvPages.TabIndex = 4;
            // 
            // colFileName
            // 
            this.colFileName.FillWeight = 60F;
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colPage
            // 
            this.colPage.FillWeight = 10F;
            this.colPage.HeaderText = "页码";
            this.colPage.Name = "colPage";
            this.colPage.ReadOnly = true;
            this.colPage.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // grpNaming
            // 
            this.grpNaming.Controls.Add(this.rdoNameByPage);
            this.grpNaming.Controls.Add(this.rdoNameByBookmark);
            this.grpNaming.Location = new Point(5, 91);
            this.grpNaming.Name = "grpNaming";
            this.grpNaming.Size = new Size(320, 81);
            this.grpNaming.TabIndex = 10;
            this.grpNaming.TabStop = false;
            this.grpNaming.Text = "命名方式";
            // 
            // rdoNameByPage
            // 
            this.rdoNameByPage.AutoSize = true;
            this.rdoNameByPage.Location = new Point(17, 52);
            this.rdoNameByPage.Name = "rdoNameByPage";
            this.rdoNameByPage.Size = new Size(83, 16);
            this.rdoNameByPage.TabIndex = 1;
            this.rdoNameByPage.TabStop = true;
            this.rdoNameByPage.Text = "按页码命名";
            this.rdoNameByPage.UseVisualStyleBackColor = true;
            // 
            // rdoNameByBookmark
            // 
            this.rdoNameByBookmark.AutoSize = true;
            this.rdoNameByBookmark.Location = new Point(17, 25);
            this.rdoNameByBookmark.Name = "rdoNameByBookmark";
            this.rdoNameByBookmark.Size = new Size(83, 16);
            this.rdoNameByBookmark.TabIndex = 0;
            this.rdoNameByBookmark.TabStop = true;
            this.rdoNameByBookmark.Text = "按书签命名";
            this.rdoNameByBookmark.UseVisualStyleBackColor = true;
            // 
            // grpSplitMode
            // 
            this.grpSplitMode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSplitMode.Controls.Add(this.lblSplitByRangeHint);
            this.grpSplitMode.Controls.Add(this.txtSplitPages);
            this.grpSplitMode.Controls.Add(this.lblSplitByCountHint);
            this.grpSplitMode.Controls.Add(this.txtPagesPerFile);
            this.grpSplitMode.Controls.Add(this.rdoSplitByRange);
            this.grpSplitMode.Controls.Add(this.rdoSplitByCount);
            this.grpSplitMode.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.grpSplitMode.Location = new Point(5, 209);
            this.grpSplitMode.Name = "grpSplitMode";
            this.grpSplitMode.Size = new Size(320, 176);
            this.grpSplitMode.TabIndex = 9;
            this.grpSplitMode.TabStop = false;
            this.grpSplitMode.Text = "拆分方式";
            // 
            // lblSplitByRangeHint
            // 
            this.lblSplitByRangeHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSplitByRangeHint.Location = new Point(33, 121);
            this.lblSplitByRangeHint.Name = "lblSplitByRangeHint";
            this.lblSplitByRangeHint.Size = new Size(270, 50);
            this.lblSplitByRangeHint.TabIndex = 17;
            this.lblSplitByRangeHint.Text = "在指定的页码之后拆分，多个页码用逗号分隔，例如：3,5,8";
            // 
            // txtSplitPages
            // 
            this.txtSplitPages.Location = new Point(102, 97);
            this.txtSplitPages.Name = "txtSplitPages";
            this.txtSplitPages.Size = new Size(78, 21);
            this.txtSplitPages.TabIndex = 16;
            // 
            // lblSplitByCountHint
            // 
            this.lblSplitByCountHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblSplitByCountHint.Location = new Point(33, 51);
            this.lblSplitByCountHint.Name = "lblSplitByCountHint";
            this.lblSplitByCountHint.Size = new Size(270, 38);
            this.lblSplitByCountHint.TabIndex = 14;
            this.lblSplitByCountHint.Text = "按固定页数拆分，每个文件包含指定的页数";
            // 
            // txtPagesPerFile
            // 
            this.txtPagesPerFile.Location = new Point(91, 25);
            this.txtPagesPerFile.Name = "txtPagesPerFile";
            this.txtPagesPerFile.Size = new Size(47, 21);
            this.txtPagesPerFile.TabIndex = 13;
            // 
            // rdoSplitByRange
            // 
            this.rdoSplitByRange.AutoSize = true;
            this.rdoSplitByRange.Location = new Point(17, 99);
            this.rdoSplitByRange.Name = "rdoSplitByRange";
            this.rdoSplitByRange.Size = new Size(83, 16);
            this.rdoSplitByRange.TabIndex = 12;
            this.rdoSplitByRange.TabStop = true;
            this.rdoSplitByRange.Text = "按页码拆分";
            this.rdoSplitByRange.UseVisualStyleBackColor = true;
            // 
            // rdoSplitByCount
            // 
            this.rdoSplitByCount.AutoSize = true;
            this.rdoSplitByCount.Location = new Point(17, 28);
            this.rdoSplitByCount.Name = "rdoSplitByCount";
            this.rdoSplitByCount.Size = new Size(71, 16);
            this.rdoSplitByCount.TabIndex = 11;
            this.rdoSplitByCount.TabStop = true;
            this.rdoSplitByCount.Text = "每份页数";
            this.rdoSplitByCount.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.Location = new Point(20, 484);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(0, 12);
            this.lblStatus.TabIndex = 8;
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSplit.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnSplit.Location = new Point(240, 474);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new Size(76, 33);
            this.btnSplit.TabIndex = 6;
            this.btnSplit.Text = "拆分";
            this.btnSplit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnSplit.UseVisualStyleBackColor = true;
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.AutoSize = true;
            this.lblPageUnit.Location = new Point(80, 60);
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new Size(17, 12);
            this.lblPageUnit.TabIndex = 5;
            this.lblPageUnit.Text = "页";
            // 
            // txtPageCount
            // 
            this.txtPageCount.Enabled = false;
            this.txtPageCount.Location = new Point(40, 55);
            this.txtPageCount.Name = "txtPageCount";
            this.txtPageCount.Size = new Size(36, 21);
            this.txtPageCount.TabIndex = 4;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new Point(20, 60);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(17, 12);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "共";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBrowse.Location = new Point(267, 25);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(58, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.UseVisualStyleBackColor = true;
            // 
            // txtFileName
            // 
            this.txtFileName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtFileName.Enabled = false;
            this.txtFileName.Location = new Point(18, 27);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(243, 21);
            this.txtFileName.TabIndex = 2;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new Point(3, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new Size(53, 12);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "选择文件";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 519);
            this.Controls.Add(this.splitContainer);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "PDF拆分";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPages)).EndInit();
            this.grpNaming.ResumeLayout(false);
            this.grpNaming.PerformLayout();
            this.grpSplitMode.ResumeLayout(false);
            this.grpSplitMode.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
