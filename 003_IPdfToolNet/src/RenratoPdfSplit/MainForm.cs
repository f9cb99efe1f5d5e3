/*
 * A Windows Forms window that loads a PDF, lists one grid row per page with a proposed output file
 * name, and writes the pages out as several smaller PDFs. Loading goes through DivideRule, which
 * opens the document into pdfSplt and enables splitting only for two or more pages, then
 * AddPdfListToGrid, which names rows by padded page number or, in bookmark mode, by the title of a
 * bookmark pointing at that page. Before bookmarks are read, the raw outline tree is walked and
 * its entries are rewritten into a direct page-destination form. StartSplit validates the chosen
 * rule with IsDivideRule, which also fills lstGuid for the page-list rule, then asks for a folder
 * and saves one file per page, per fixed-size chunk or per listed range.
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
using PdfSharp.Pdf.Advanced;

namespace ZENTANOR.PDFSplit
{
    /// <summary>
    /// Holds one source document at a time; opening another file replaces pdfSplt and rebuilds the
    /// grid, while the split rule and naming choices stay as the user left them.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Source document, opened in Import mode so its pages can be added to new documents; null
        /// when no file is loaded or opening failed, which AddPdfListToGrid and StartSplit check
        /// before use.
        /// </summary>
        private PdfDocument pdfSplt = null;
        /// <summary>
        /// Split boundaries for the page-list rule, rebuilt by IsDivideRule on each split attempt,
        /// then extended, deduplicated and sorted by StartSplit.
        /// </summary>
        private List<int> lstGuid = null;
        /// <summary>
        /// Set only on the constructor path that receives a file, from the count DivideRule writes
        /// into txtCount.
        /// </summary>
        public int pdfPageCount { get; set; }

        public MainForm(string filePath = null)
        {
            // Controls exist only after InitializeComponent, so handlers are attached afterwards.
            InitializeComponent();
            this.Events();

            if (!string.IsNullOrEmpty(filePath))
            {
                txtFilename.Text = System.IO.Path.GetFileName(filePath);
                txtFilename.Tag = filePath;
                // DivideRule must run first, because AddPdfListToGrid returns without filling the
                // grid while pdfSplt is null.
                this.DivideRule();
                this.AddPdfListToGrid();
                pdfPageCount = Convert.ToInt32(txtCount.Text);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.CanDo();
        }

        /// <summary>
        /// Clicking the radio buttons programmatically runs their handlers, so the form starts with
        /// bookmark naming and the one-page-per-file rule.
        /// </summary>
        private void CanDo()
        {
            rbtnBookmark.PerformClick();
            rbtnCustoms.PerformClick();
        }

        /// <summary>
        /// Buttons get Click handlers rather than CheckedChanged; each handler sets the Checked
        /// states of its own group itself.
        /// </summary>
        private void Events()
        {
            this.btnOpen.Click += new EventHandler(this.FileSelect);
            this.btnSplit.Click += new EventHandler(this.StartSplit);
            this.rbtnBookmark.Click += new EventHandler(this.chkBookmark_Click);
            this.rbtnPage.Click += new EventHandler(this.chkPreFramSize_Click);
            this.rbtnPageRule.Click += new EventHandler(this.rbtnPageRule_Click);
            this.rbtnPrecent.Click += new EventHandler(this.chkFramSize_Click);

            this.txtSegmentSize.LostFocus += new EventHandler(this.txtSegmentSize_LostFocus);
            this.txtSegment.LostFocus += new EventHandler(this.txtSegmentManul_LostFocus);

            this.rbtnCustoms.Click += new EventHandler(this.rbtnCustoms_Click);
        }

        /// <summary>
        /// Switching naming mode rebuilds every row name, discarding any names the user typed into
        /// the grid.
        /// </summary>
        private void chkPreFramSize_Click(object sender, EventArgs e)
        {
            rbtnPage.Checked = true;
            rbtnBookmark.Checked = false;
            AddPdfListToGrid();
        }

        private void chkBookmark_Click(object sender, EventArgs e)
        {
            rbtnPage.Checked = false;
            rbtnBookmark.Checked = true;
            AddPdfListToGrid();
        }

        /// <summary>
        /// Runs on leaving the box: the text is first passed through ComFunction.ToDBC, then each
        /// character must satisfy ComFunction.IsDigit or be a comma. On the first bad character
        /// focus is sent back and the check stops; empty text passes here and is rejected later by
        /// IsDivideRule.
        /// </summary>
        private void txtSegmentManul_LostFocus(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSegment.Text))
            {
                txtSegment.Text = ComFunction.ToDBC(txtSegment.Text);
            }
            string str = txtSegment.Text;
            for (int i = 0; i < str.Length; i++)
            {
                char num = str[i];
                if (!ComFunction.IsDigit(num) && (num != ','))
                {
                    MessageBox.Show("分割ページを正確に入力してください。");
                    txtSegment.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Only digits are accepted; the check stops at the first other character and returns focus
        /// to the box.
        /// </summary>
        private void txtSegmentSize_LostFocus(object sender, EventArgs e)
        {
            string str = txtSegmentSize.Text;
            for (int i = 0; i < str.Length; i++)
            {
                if (!ComFunction.IsDigit(str[i]))
                {
                    MessageBox.Show("1つファイルごとにコマ数を正確に入力してください。");
                    txtSegmentSize.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Page-list rule: only txtSegment is editable. Each of the three rule handlers clears the
        /// other two buttons itself and enables just the text box its rule reads.
        /// </summary>
        private void chkFramSize_Click(object sender, EventArgs e)
        {
            rbtnPageRule.Checked = false;
            txtSegmentSize.Enabled = false;
            rbtnPrecent.Checked = true;
            txtSegment.Enabled = true;
            rbtnCustoms.Checked = false;
        }

        /// <summary>
        /// Fixed-size rule: only txtSegmentSize is editable.
        /// </summary>
        private void rbtnPageRule_Click(object sender, EventArgs e)
        {
            rbtnPageRule.Checked = true;
            rbtnPrecent.Checked = false;
            txtSegmentSize.Enabled = true;
            txtSegment.Enabled = false;
            rbtnCustoms.Checked = false;
        }

        /// <summary>
        /// One page per file: neither text box is read, so both are disabled.
        /// </summary>
        private void rbtnCustoms_Click(object sender, EventArgs e)
        {
            rbtnPageRule.Checked = false;
            txtSegmentSize.Enabled = false;
            rbtnPrecent.Checked = false;
            txtSegment.Enabled = false;
            rbtnCustoms.Checked = true;
        }

        /// <summary>
        /// Same load sequence as the constructor; the full path goes into Tag, since
        /// txtFilename.Text holds only the name used to build output names.
        /// </summary>
        private void FileSelect(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "PDFファイル|*.pdf";
            fileDialog.Title = "PDFの選択";
            fileDialog.Multiselect = false;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                txtFilename.Text = Path.GetFileName(fileDialog.FileName);
                txtFilename.Tag = fileDialog.FileName;
                DivideRule();
                AddPdfListToGrid();
            }
        }

        /// <summary>
        /// Everything runs in one try, so parse failures inside IsDivideRule and any PDF read or
        /// write error end as the red failure label plus a message box, and the cursor is restored
        /// in finally. Files written before a failure stay in the folder.
        /// </summary>
        private void StartSplit(object sender, EventArgs e)
        {
            try
            {
                lblError.Text = "";

                // Documents with fewer than two pages are not split; DivideRule normally has the
                // button disabled for them already.
                if (this.pdfSplt == null || this.pdfSplt.PageCount <= 1)
                {
                    return;
                }
                if (this.IsDivideRule() == false)
                {
                    return;
                }

                FolderBrowserDialog dialog = new FolderBrowserDialog();
                dialog.ShowNewFolderButton = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    lblError.Text = "分割中…";

                    // Chunk and range files are named from the displayed file name, so report.pdf
                    // gives report_1.pdf, report_2.pdf and so on.
                    string fileName = Path.GetFileNameWithoutExtension(txtFilename.Text);
                    string extension = Path.GetExtension(txtFilename.Text);

                    //根据分割尺寸分割pdf
                    if (rbtnPageRule.Checked || rbtnCustoms.Checked)
                    {
                        // One-page-per-file and a chunk size of 1 share the same branch, which
                        // names each file from the grid rather than by a counter.
                        int size = rbtnCustoms.Checked ? 1 : int.Parse(txtSegmentSize.Text);
                        if (size == 1)
                        {
                            // Rows map one-to-one to pages because AddPdfListToGrid adds a row per
                            // page in order; column 0 is editable, so a bookmark title or a name
                            // the user typed becomes the saved file name.
                            for (int i = 0; i < grdPdfList.RowCount; i++)
                            {
                                PdfPage page = pdfSplt.Pages[i];

                                // Adding a page of the Import-mode source to a new document copies
                                // it in, leaving pdfSplt unchanged for the next file.
                                PdfDocument tempPdf = new PdfDocument();
                                tempPdf.Info.Subject = "";
                                tempPdf.Info.Title = "";
                                tempPdf.Info.Author = Environment.UserName;

                                tempPdf.AddPage(page);
                                tempPdf.Save(Path.Combine(dialog.SelectedPath, grdPdfList.Rows[i].Cells[0].Value.ToString()));
                            }
                        }
                        else
                        {
                            // Chunks of size pages: fileIndex counts files and fileIndex * size is
                            // the exclusive end of the current chunk, while i jumps past the last
                            // page copied. With 7 pages and size 3 this writes pages 1-3, 4-6 and
                            // 7 as name_1, name_2 and name_3.
                            int fileIndex = 0;
                            for (int i = 0; i < grdPdfList.RowCount;)
                            {
                                fileIndex++;
                                PdfDocument tempPdf = new PdfDocument();
                                tempPdf.Info.Subject = "";
                                tempPdf.Info.Title = "";
                                tempPdf.Info.Author = Environment.UserName;

                                for (int k = i; k < (fileIndex * size); k++)
                                {
                                    // The last chunk may be short, so copying stops at the final
                                    // page.
                                    if (k >= grdPdfList.RowCount)
                                    {
                                        break;
                                    }

                                    PdfPage page = pdfSplt.Pages[k];
                                    tempPdf.AddPage(page);
                                    i = k + 1;
                                }

                                tempPdf.Save(Path.Combine(dialog.SelectedPath, string.Format("{0}_{1}{2}", fileName, fileIndex, extension)));
                            }
                        }
                    }
                    else
                    {
                        // The page count is appended as the final boundary so the pages after the
                        // last listed one get their own file; Distinct drops it again if the user
                        // already listed it, and sorting lets boundaries be typed in any order.
                        lstGuid.Add(this.pdfSplt.PageCount);

                        lstGuid = lstGuid.Distinct().ToList();
                        lstGuid.Sort();

                        int fileIndex = 0;
                        for (int i = 0; i < lstGuid.Count; i++)
                        {
                            PdfDocument tempPdf = new PdfDocument();
                            tempPdf.Info.Subject = "";
                            tempPdf.Info.Title = "";
                            tempPdf.Info.Author = Environment.UserName;

                            // Each boundary is the 1-based number of the last page in its file and
                            // also the 0-based start of the next. With 10 pages and input 7,3 the
                            // list becomes 3,7,10 and the files hold pages 1-3, 4-7 and 8-10.
                            for (int k = i == 0 ? 0 : lstGuid[i - 1]; k < lstGuid[i]; k++)
                            {
                                PdfPage page = pdfSplt.Pages[k];
                                tempPdf.AddPage(page);
                            }

                            fileIndex++;
                            tempPdf.Save(Path.Combine(dialog.SelectedPath, string.Format("{0}_{1}{2}", fileName, fileIndex, extension)));
                        }
                    }

                    lblError.ForeColor = Color.Green;
                    lblError.Text = "正常な分割";
                }
            }
            catch (Exception ex)
            {
                lblError.ForeColor = Color.Red;
                lblError.Text = "失敗な分割";
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds the whole grid, so it is called again whenever the file or the naming mode
        /// changes. Default names pad the page number to the width of the page count: 120 pages
        /// gives report_001.pdf through report_120.pdf.
        /// </summary>
        private void AddPdfListToGrid()
        {
            if (this.pdfSplt == null || this.pdfSplt.PageCount <= 0)
            {
                return;
            }

            grdPdfList.Rows.Clear();

            string fileName = Path.GetFileNameWithoutExtension(txtFilename.Text);
            string extension = Path.GetExtension(txtFilename.Text);

            int pdfCharCount = this.pdfSplt.PageCount.ToString().Length;

            // Outlines are read through pdfOutlineTryGet so broken destinations are repaired
            // first; a null or empty result leaves numbered names on all rows.
            var lst = pdfOutlineTryGet(this.pdfSplt);
            var hasBookMarkPage = rbtnBookmark.Checked && lst?.Count > 0;
            for (int i = 0; i < this.pdfSplt.PageCount; i++)
            {
                int nRow = grdPdfList.Rows.Add();
                grdPdfList.Rows[nRow].Cells[0].Value = string.Format("{0}_{1}{2}", fileName, (i + 1).ToString().PadLeft(pdfCharCount, '0'), extension);
                grdPdfList.Rows[nRow].Cells[1].Value = string.Format("page-{0}", i + 1);

                if (hasBookMarkPage)
                {
                    PdfPage page = this.pdfSplt.Pages[i];
                    // Only the entries the collection itself enumerates are compared, and the
                    // first one whose destination is this page wins; pages no entry points at keep
                    // the numbered name.
                    foreach (var item in lst)
                    {
                        if (item.DestinationPage == page)
                        {
                            StringBuilder newName = new StringBuilder(item.Title);
                            // The characters \ / : * ? < > | are each replaced with
                            // ComFunction.ToSBC of that character, one for one, before the title
                            // is used as a file name.
                            for (int j = 0; j < newName.Length; j++)
                            {
                                char ch = newName[j];
                                if (ch == '\\' || ch == '/' || ch == ':' ||
                                    ch == '*' || ch == '?' || ch == '<' ||
                                    ch == '>' || ch == '|')
                                {
                                    newName[j] = ComFunction.ToSBC(ch);
                                }
                            }
                            grdPdfList.Rows[nRow].Cells[0].Value = string.Format("{0}{1}", newName, extension);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取一个字典，包含了所有具有目标的页面及其对应的标题
        /// </summary>
        private Dictionary<PdfPage, string> GetPdfBookMarkDic(PdfDocument pdf)
        {
            // Reads the outline tree straight from the catalog rather than through pdf.Outlines; a
            // document without /Outlines or without a first item yields an empty dictionary.
            Dictionary<PdfPage, string> Contents = new Dictionary<PdfPage, string>();

            //Catalog：整个PDF文档目录树的最大节点
            PdfDictionary Outlines =
                pdf.Internals.Catalog.Elements.GetDictionary("/Outlines")?.
                    Elements.GetDictionary("/First"); //指向第一个outline item对象
            if (Outlines != null)
            {
                GetContent(Contents, Outlines);
            }
            return Contents;
        }

        /// <summary>
        /// 迭代所有具有目标的页面及其对应的标题
        /// </summary>
        private void GetContent(Dictionary<PdfPage, string> Contents, PdfDictionary ParentOutlines)
        {
            // Depth-first walk: each item is handled, then its children through /First, then its
            // siblings through /Next, so a page keeps the title of the first item met in reading
            // order and ContainsKey keeps later ones out. Only destinations whose page slot is an
            // indirect reference to a page object are recorded.
            do
            {
                //通过Destination和first字段，可以迭代所有具有目标的页面
                PdfItem destionation = GetKid_One(ParentOutlines);
                if (destionation != null)
                {
                    if (destionation is PdfReference reference)
                    {
                        PdfPage page = (PdfDictionary)reference.Value as PdfPage;

                        if (page != null && !Contents.ContainsKey(page))
                        {
                            string title = ParentOutlines.Elements.GetString("/Title");
                            Contents.Add(page, title);
                        }
                    }
                }

                PdfDictionary first =
                    ParentOutlines.Elements.GetDictionary("/First"); //指向第一个下级的outline item 对象。
                if (first != null)
                {
                    GetContent(Contents, first);
                }
                ParentOutlines = ParentOutlines.Elements.GetDictionary("/Next"); //指向下一个outline item对象。
            } while (ParentOutlines != null);
        }

        /// <summary>
        /// 获取pdf中所有的书签数量
        /// </summary>
        private int pdfOutlinesCount(PdfDocument pdf, int times = 1)
        {
            // Reading pdf.Outlines is retried when it throws: continue jumps to the while test, so
            // with times = 1 there are two attempts before 0 is returned. A missing outline
            // collection counts as 0.
            int index = 0;
            do
            {
                int cout;
                try
                {
                    cout = pdf.Outlines?.Count ?? 0;
                }
                catch (Exception)
                {
                    index++;
                    continue;
                }

                return cout;
            } while (index <= times);
            return 0;
        }


        /// <summary>
        /// Repairs the raw outline entries in place before pdf.Outlines is read here, so the
        /// rewritten destinations are in place when the collection is returned. Exceptions during
        /// the repair are swallowed and pdf.Outlines is read anyway.
        /// </summary>
        private PdfOutlineCollection pdfOutlineTryGet(PdfDocument pdf)
        {
            try
            {
                PdfDictionary Outlines2 =
                    pdf.Internals.Catalog.Elements.GetDictionary("/Outlines")?.
                        Elements.GetDictionary("/First"); //指向第一个outline item对象
                if (Outlines2 != null)
                {
                    pdfOutlineTryGetEx(Outlines2);
                }
                return pdf.Outlines;
            }
            catch (Exception)
            {
            }
            return pdf.Outlines;
        }

        /// <summary>
        /// Visits every outline item, children before siblings, calling DealRepairOutline on each,
        /// so the whole tree is in direct-destination form when it returns.
        /// </summary>
        private void pdfOutlineTryGetEx(PdfDictionary ParentOutlines)
        {
            do
            {
                DealRepairOutline(ParentOutlines);
                PdfDictionary first = ParentOutlines.Elements.GetDictionary("/First");
                if (first != null)
                {
                    pdfOutlineTryGetEx(first);
                }
                ParentOutlines = ParentOutlines.Elements.GetDictionary("/Next");
            } while (ParentOutlines != null);
        }

        /// <summary>
        /// Normalizes one item to a direct /Dest array: an explicit array is kept, while a /GoTo
        /// action whose /D is an array is moved into /Dest and /A is removed. Named destinations
        /// and other action types are left unchanged. In both handled cases a null page slot is
        /// then pointed at the document's first page.
        /// </summary>
        private void DealRepairOutline(PdfDictionary parentOutlines)
        {
            PdfItem destValue = parentOutlines.Elements.GetValue("/Dest");
            PdfItem aValue = parentOutlines.Elements.GetValue("/A");
            if (destValue is PdfArray)
            {
                FixFirstPageReference(destValue as PdfArray, parentOutlines);
            }
            else
            {
                var obj1 = aValue as PdfDictionary;
                if (obj1 != null && obj1.Elements.GetName("/S") == "/GoTo")
                {
                    PdfArray dests1 = obj1.Elements["/D"] as PdfArray;
                    if (dests1 != null)
                    {
                        parentOutlines.Elements.Remove("/A");
                        parentOutlines.Elements.Add("/Dest", dests1);
                        FixFirstPageReference(dests1, parentOutlines);
                    }
                }
            }
        }

        /// <summary>
        /// Reads the same two forms DealRepairOutline handles and returns only the page slot, the
        /// first array element; any other form gives null.
        /// </summary>
        private PdfItem GetKid_One(PdfDictionary parentOutlines)
        {
            PdfItem destValue = parentOutlines.Elements.GetValue("/Dest");
            PdfItem aValue = parentOutlines.Elements.GetValue("/A");
            if (destValue is PdfArray)
            {
                return (destValue as PdfArray).Elements[0];
            }
            else
            {
                var obj1 = aValue as PdfDictionary;
                if (obj1 != null && obj1.Elements.GetName("/S") == "/GoTo")
                {
                    PdfArray dests1 = obj1.Elements["/D"] as PdfArray;
                    if (dests1 != null)
                    {
                        return dests1.Elements[0];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Only the page slot is replaced, with a reference to page 1 of the document that owns the
        /// outline item; the view parameters after it are kept.
        /// </summary>
        private void FixFirstPageReference(PdfArray dests, PdfDictionary ParentOutlines)
        {
            if (dests.Elements[0] is PdfNull)
            {
                dests.Elements[0] = ParentOutlines.Owner.Pages[0].Reference;
            }
        }

        /// <summary>
        /// Opens the file named by txtFilename.Tag and sets the page count box and the split button
        /// together. On failure pdfSplt becomes null, so the count shows 0 and splitting is
        /// disabled.
        /// </summary>
        private void DivideRule()
        {
            try
            {
                pdfSplt = PdfSharp.Pdf.IO.CompatiblePdfReader.Open(txtFilename.Tag.ToString(), PdfDocumentOpenMode.Import);
            }
            catch (Exception ex)
            {
                pdfSplt = null;
                MessageBox.Show(ex.Message);
            }
            txtCount.Text = (pdfSplt?.PageCount ?? 0).ToString();
            lblError.ForeColor = System.Drawing.Color.Black;

            if (pdfSplt == null || pdfSplt.PageCount <= 1)
            {
                lblError.Text = "ページ数が不足して、やり直してください";
                btnSplit.Enabled = false;
                return;
            }
            else
            {
                lblError.Text = "";
                btnSplit.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the text of whichever rule is selected against the page count and shows a message
        /// on the first problem. For the fixed-size rule size must lie in 1 to pageCount - 1, so a
        /// 10-page file allows 1 to 9; non-numeric text makes int.Parse throw instead.
        /// </summary>
        private bool IsDivideRule()
        {
            int pageCount = pdfSplt.PageCount;
            if (rbtnCustoms.Checked)
            {
                return true;
            }

            if (rbtnPageRule.Checked)
            {
                int size = int.Parse(txtSegmentSize.Text);
                if (size < 1 || size >= pageCount)
                {
                    MessageBox.Show(
                        $"ページHITパラメータは正当範囲：[1 - {pageCount - 1}]。最小値は1より小さくありません。 最大値{pageCount}より大きい。");
                    txtSegmentSize.Focus();
                    return false;
                }
            }
            else
            {
                // Pieces that aren't integers, such as the empty piece in 3,,7, are skipped; each
                // parsed number must lie in 1 to pageCount. A value equal to pageCount is allowed
                // because StartSplit removes the duplicate boundary.
                string[] nPoints = txtSegment.Text.Split(',');
                if (nPoints == null)
                {
                    MessageBox.Show("分割ルールを正確に入力してください。");
                    txtSegment.Focus();
                    return false;
                }
                lstGuid = new List<int>();
                foreach (string strPoint in nPoints)
                {
                    int nPoint;
                    if (int.TryParse(strPoint, out nPoint))
                    {
                        if (nPoint < 1 || nPoint > pageCount)
                        {
                            MessageBox.Show($"書類の境界点のパラメータの範囲は[1 - {pageCount}]です。");
                            txtSegment.Focus();
                            return false;
                        }
                        lstGuid.Add(nPoint);
                    }
                }
                // At least one usable boundary is required, so text with no numbers at all fails
                // here.
                if (lstGuid.Count <= 0)
                {
                    MessageBox.Show("分割ルールを正確に入力してください。");
                    txtSegment.Focus();
                    return false;
                }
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

        /// <summary>
        /// Designer layout: the grid fills the left panel and the options sit in the right one. The
        /// naming and rule radio buttons live in separate group boxes, so each set toggles on its
        /// own. colFileName isn't read-only, so row names can be edited before a single-page split.
        /// Event handlers are attached in Events, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdPdfList = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpBookmark = new System.Windows.Forms.GroupBox();
            this.rbtnPage = new System.Windows.Forms.RadioButton();
            this.rbtnBookmark = new System.Windows.Forms.RadioButton();
            this.grpRule = new System.Windows.Forms.GroupBox();
            this.lblSegmentNote = new System.Windows.Forms.Label();
            this.txtSegment = new System.Windows.Forms.TextBox();
            this.lblSegmentSizeNote = new System.Windows.Forms.Label();
            this.txtSegmentSize = new System.Windows.Forms.TextBox();
            this.rbtnPrecent = new System.Windows.Forms.RadioButton();
            this.rbtnPageRule = new System.Windows.Forms.RadioButton();
            this.lblError = new System.Windows.Forms.Label();
            this.btnSplit = new System.Windows.Forms.Button();
            this.lblPageUnit = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtFilename = new System.Windows.Forms.TextBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.lblCustomsNote = new System.Windows.Forms.Label();
            this.rbtnCustoms = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPdfList)).BeginInit();
            this.grpBookmark.SuspendLayout();
            this.grpRule.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.grdPdfList);
            this.splitContainer1.Panel2.Controls.Add(this.grpBookmark);
            this.splitContainer1.Panel2.Controls.Add(this.grpRule);
            this.splitContainer1.Panel2.Controls.Add(this.lblError);
            this.splitContainer1.Panel2.Controls.Add(this.btnSplit);
            this.splitContainer1.Panel2.Controls.Add(this.lblPageUnit);
            this.splitContainer1.Panel2.Controls.Add(this.txtCount);
            this.splitContainer1.Panel2.Controls.Add(this.lblCount);
            this.splitContainer1.Panel2.Controls.Add(this.btnOpen);
            this.splitContainer1.Panel2.Controls.Add(this.txtFilename);
            this.splitContainer1.Panel2.Controls.Add(this.lblFile);
            this.splitContainer1.Size = new System.Drawing.Size(984, 519);
            this.splitContainer1.SplitterDistance = 652;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdPdfList
            // 
            this.grdPdfList.AllowDrop = true;
            this.grdPdfList.AllowUserToAddRows = false;
            this.grdPdfList.AllowUserToDeleteRows = false;
            this.grdPdfList.AllowUserToResizeRows = false;
            this.grdPdfList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdPdfList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPdfList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colPage});
            this.grdPdfList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPdfList.Location = new System.Drawing.Point(0, 0);
            this.grdPdfList.Name = "grdPdfList";
            this.grdPdfList.RowHeadersVisible = false;
            this.grdPdfList.RowTemplate.Height = 23;
            this.grdPdfList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPdfList.Size = new System.Drawing.Size(652, 519);
            this.grdPdfList.TabIndex = 4;
            // 
            // colFileName
            // 
            this.colFileName.FillWeight = 60F;
            this.colFileName.HeaderText = "ファイル名";
            this.colFileName.Name = "colFileName";
            this.colFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colPage
            // 
            this.colPage.FillWeight = 10F;
            this.colPage.HeaderText = "ページ";
            this.colPage.Name = "colPage";
            this.colPage.ReadOnly = true;
            this.colPage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // grpBookmark
            // 
            this.grpBookmark.Controls.Add(this.rbtnPage);
            this.grpBookmark.Controls.Add(this.rbtnBookmark);
            this.grpBookmark.Location = new System.Drawing.Point(5, 91);
            this.grpBookmark.Name = "grpBookmark";
            this.grpBookmark.Size = new System.Drawing.Size(320, 81);
            this.grpBookmark.TabIndex = 10;
            this.grpBookmark.TabStop = false;
            this.grpBookmark.Text = "ファイル名";
            // 
            // rbtnPage
            // 
            this.rbtnPage.AutoSize = true;
            this.rbtnPage.Location = new System.Drawing.Point(17, 52);
            this.rbtnPage.Name = "rbtnPage";
            this.rbtnPage.Size = new System.Drawing.Size(83, 16);
            this.rbtnPage.TabIndex = 1;
            this.rbtnPage.TabStop = true;
            this.rbtnPage.Text = "ページ番号";
            this.rbtnPage.UseVisualStyleBackColor = true;
            // 
            // rbtnBookmark
            // 
            this.rbtnBookmark.AutoSize = true;
            this.rbtnBookmark.Location = new System.Drawing.Point(17, 25);
            this.rbtnBookmark.Name = "rbtnBookmark";
            this.rbtnBookmark.Size = new System.Drawing.Size(83, 16);
            this.rbtnBookmark.TabIndex = 0;
            this.rbtnBookmark.TabStop = true;
            this.rbtnBookmark.Text = "しおり";
            this.rbtnBookmark.UseVisualStyleBackColor = true;
            // 
            // grpRule
            // 
            this.grpRule.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRule.Controls.Add(this.lblCustomsNote);
            this.grpRule.Controls.Add(this.rbtnCustoms);
            this.grpRule.Controls.Add(this.lblSegmentNote);
            this.grpRule.Controls.Add(this.txtSegment);
            this.grpRule.Controls.Add(this.lblSegmentSizeNote);
            this.grpRule.Controls.Add(this.txtSegmentSize);
            this.grpRule.Controls.Add(this.rbtnPrecent);
            this.grpRule.Controls.Add(this.rbtnPageRule);
            this.grpRule.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grpRule.Location = new System.Drawing.Point(5, 209);
            this.grpRule.Name = "grpRule";
            this.grpRule.Size = new System.Drawing.Size(320, 246);
            this.grpRule.TabIndex = 9;
            this.grpRule.TabStop = false;
            this.grpRule.Text = "分割ルール";
            // 
            // lblSegmentNote
            // 
            this.lblSegmentNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSegmentNote.Location = new System.Drawing.Point(33, 185);
            this.lblSegmentNote.Name = "lblSegmentNote";
            this.lblSegmentNote.Size = new System.Drawing.Size(270, 50);
            this.lblSegmentNote.TabIndex = 17;
            this.lblSegmentNote.Text = "分割ページをカンマで区切って入力してください。";
            // 
            // txtSegment
            // 
            this.txtSegment.Location = new System.Drawing.Point(102, 161);
            this.txtSegment.Name = "txtSegment";
            this.txtSegment.Size = new System.Drawing.Size(78, 21);
            this.txtSegment.TabIndex = 16;
            // 
            // lblSegmentSizeNote
            // 
            this.lblSegmentSizeNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSegmentSizeNote.Location = new System.Drawing.Point(33, 115);
            this.lblSegmentSizeNote.Name = "lblSegmentSizeNote";
            this.lblSegmentSizeNote.Size = new System.Drawing.Size(270, 38);
            this.lblSegmentSizeNote.TabIndex = 14;
            this.lblSegmentSizeNote.Text = "1つファイルごとのコマ数を入力してください。";
            // 
            // txtSegmentSize
            // 
            this.txtSegmentSize.Location = new System.Drawing.Point(91, 89);
            this.txtSegmentSize.Name = "txtSegmentSize";
            this.txtSegmentSize.Size = new System.Drawing.Size(47, 21);
            this.txtSegmentSize.TabIndex = 13;
            // 
            // rbtnPrecent
            // 
            this.rbtnPrecent.AutoSize = true;
            this.rbtnPrecent.Location = new System.Drawing.Point(17, 163);
            this.rbtnPrecent.Name = "rbtnPrecent";
            this.rbtnPrecent.Size = new System.Drawing.Size(83, 16);
            this.rbtnPrecent.TabIndex = 12;
            this.rbtnPrecent.TabStop = true;
            this.rbtnPrecent.Text = "ページ指定";
            this.rbtnPrecent.UseVisualStyleBackColor = true;
            // 
            // rbtnPageRule
            // 
            this.rbtnPageRule.AutoSize = true;
            this.rbtnPageRule.Location = new System.Drawing.Point(17, 92);
            this.rbtnPageRule.Name = "rbtnPageRule";
            this.rbtnPageRule.Size = new System.Drawing.Size(71, 16);
            this.rbtnPageRule.TabIndex = 11;
            this.rbtnPageRule.TabStop = true;
            this.rbtnPageRule.Text = "コマ数";
            this.rbtnPageRule.UseVisualStyleBackColor = true;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblError.Location = new System.Drawing.Point(20, 484);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(0, 12);
            this.lblError.TabIndex = 8;
            // 
            // btnSplit
            // 
            this.btnSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSplit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSplit.Location = new System.Drawing.Point(240, 474);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(76, 33);
            this.btnSplit.TabIndex = 6;
            this.btnSplit.Text = "分割";
            this.btnSplit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSplit.UseVisualStyleBackColor = true;
            // 
            // lblPageUnit
            // 
            this.lblPageUnit.AutoSize = true;
            this.lblPageUnit.Location = new System.Drawing.Point(80, 60);
            this.lblPageUnit.Name = "lblPageUnit";
            this.lblPageUnit.Size = new System.Drawing.Size(17, 12);
            this.lblPageUnit.TabIndex = 5;
            this.lblPageUnit.Text = "頁";
            // 
            // txtCount
            // 
            this.txtCount.Enabled = false;
            this.txtCount.Location = new System.Drawing.Point(40, 55);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(36, 21);
            this.txtCount.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(20, 60);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(17, 12);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "計";
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.Location = new System.Drawing.Point(267, 25);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(58, 23);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "参照";
            this.btnOpen.UseVisualStyleBackColor = true;
            // 
            // txtFilename
            // 
            this.txtFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilename.Enabled = false;
            this.txtFilename.Location = new System.Drawing.Point(18, 27);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(243, 21);
            this.txtFilename.TabIndex = 2;
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(3, 9);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(53, 12);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "PDFファイル";
            // 
            // lblCustomsNote
            // 
            this.lblCustomsNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustomsNote.Location = new System.Drawing.Point(33, 46);
            this.lblCustomsNote.Name = "lblCustomsNote";
            this.lblCustomsNote.Size = new System.Drawing.Size(270, 38);
            this.lblCustomsNote.TabIndex = 20;
            this.lblCustomsNote.Text = "1ページごとに分割します。";
            // 
            // rbtnCustoms
            // 
            this.rbtnCustoms.AutoSize = true;
            this.rbtnCustoms.Location = new System.Drawing.Point(17, 23);
            this.rbtnCustoms.Name = "rbtnCustoms";
            this.rbtnCustoms.Size = new System.Drawing.Size(71, 16);
            this.rbtnCustoms.TabIndex = 18;
            this.rbtnCustoms.TabStop = true;
            this.rbtnCustoms.Text = "1ページ";
            this.rbtnCustoms.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 519);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "PDF分割";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPdfList)).EndInit();
            this.grpBookmark.ResumeLayout(false);
            this.grpBookmark.PerformLayout();
            this.grpRule.ResumeLayout(false);
            this.grpRule.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtFilename;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.Button btnSplit;
        private System.Windows.Forms.Label lblPageUnit;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.DataGridView grdPdfList;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage;
        private System.Windows.Forms.GroupBox grpRule;
        private System.Windows.Forms.Label lblSegmentSizeNote;
        private System.Windows.Forms.TextBox txtSegmentSize;
        private System.Windows.Forms.RadioButton rbtnPrecent;
        private System.Windows.Forms.RadioButton rbtnPageRule;
        private System.Windows.Forms.TextBox txtSegment;
        private System.Windows.Forms.Label lblSegmentNote;
        private System.Windows.Forms.GroupBox grpBookmark;
        private System.Windows.Forms.RadioButton rbtnPage;
        private System.Windows.Forms.RadioButton rbtnBookmark;
        private System.Windows.Forms.Label lblCustomsNote;
        private System.Windows.Forms.RadioButton rbtnCustoms;
    }
}
