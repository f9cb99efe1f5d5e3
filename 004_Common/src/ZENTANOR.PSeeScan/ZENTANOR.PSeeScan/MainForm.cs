/*
 * Keeps an ordered list of PDF files, mirrors it in the grid, and merges the files in that order
 * into one PDF. Files come in through constructor arguments, the open-file dialog or drag-and-drop
 * from Explorer, and rows are reordered by column-header sorting, the up and down buttons, or
 * dragging selected rows. Every edit changes dragFileInformationList first and then calls
 * ShowFiles, which rebuilds the grid, so grid row index i always matches list index i. Row moves
 * stage the moved entries in dragFileInformationList1 so that SetSelected can select them again
 * after the rebuild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZENTANOR.PDFMerge.IText5
{
    public partial class MainForm : Form
    {
        //拖动文件信息
        List<FileInformation> dragFileInformationList;
        /// <summary>
        /// Staging list for a row move: the entries being moved, in ascending row order, which
        /// SetSelected reads after the move to reselect them.
        /// </summary>
        List<FileInformation> dragFileInformationList1;
        FileInformation dragFileInformationData;

        /// <summary>
        /// Set by a left press on a row in CatalogGrid_MouseDown and cleared by the next
        /// CatalogGrid_MouseMove, so one press starts at most one row drag.
        /// </summary>
        bool dragFlag = false;  //设置应用程序是否正在拖动

        /// <summary>
        /// Default output path for the save dialog, taken from the constructor; when it is null or
        /// empty the dialog falls back to the first file's folder.
        /// </summary>
        string _destfilepath;

        /// <summary>
        /// 目录按名称升序
        /// </summary>
        bool Order_Catalog_Name_ASC = false;
        /// <summary>
        /// 目录按路径升序
        /// </summary>
        bool Order_Catalog_Path_ASC = false;
        /// <summary>
        /// 目录按大小升序
        /// </summary>
        bool Order_Catalog_Size_ASC = false;
        /// <summary>
        /// 目录按修改时间升序
        /// </summary>
        bool Order_Catalog_ModifyTime_ASC = false;

        /// <summary>
        /// strInput preloads the list, strOutput becomes the default save path, and flag sets the
        /// initial state of the delete-originals toggle.
        /// </summary>
        public MainForm(List<string> strInput = null, string strOutput = null, bool flag = false)
        {
            InitializeComponent();
            //文件
            dragFileInformationList = new List<FileInformation>();
            dragFileInformationList1 = new List<FileInformation>();
            dragFileInformationData = null;
            //
            if (flag)
            {
                // The image is set here by hand because the designer gives chkDelete the _no image
                // regardless of flag.
                chkDelete.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._yes;
            }
            else
            {
                chkDelete.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._no;
            }
            chkDelete.Checked = flag;
            //输出数据
            if (strInput != null && strInput.Count > 0)
            {
                //输入文件
                foreach (string file in strInput)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    FileInformation data = new FileInformation()
                    {
                        FileName = fileInfo.Name,
                        FileLocation = fileInfo.FullName,
                        FileSize = fileInfo.Length,
                        ModifyTime = fileInfo.LastWriteTime
                    };
                    // List.Contains compares with FileInformation's own equality, so whether a
                    // repeated path is skipped depends on that type.
                    if (!dragFileInformationList.Contains(data))
                    {
                        dragFileInformationList.Add(data);
                    }
                }
                ShowFiles();
            }

            _destfilepath = strOutput;
            //
            catalogGridView.MouseMove += CatalogGrid_MouseMove;
            catalogGridView.ColumnHeaderMouseClick += DataGridView1_ColumnHeaderMouseClick;
        }

        /// <summary>
        /// 显示文件
        /// </summary>
        void ShowFiles()
        {
            // Full rebuild: rows are cleared and re-added in list order, which keeps row indices
            // equal to list indices for every caller that indexes the list by row.
            catalogGridView.Rows.Clear();
            foreach (FileInformation data in dragFileInformationList)
            {
                int index = catalogGridView.Rows.Add();
                catalogGridView.Rows[index].Cells[0].Value = data.FileName;
                catalogGridView.Rows[index].Cells[1].Value = data.FileLocation;
                catalogGridView.Rows[index].Cells[2].Value = data.FileSizeString;
                catalogGridView.Rows[index].Cells[3].Value = data.ModifyTimeString;
            }
            toolStripStatusLbl.Text = $"文件列表（{catalogGridView.Rows.Count}）";
        }

        /// <summary>
        /// 获取选择的行
        /// </summary>
        /// <returns></returns>
        Dictionary<int, FileInformation> GetSelectedRow()
        {
            Dictionary<int, FileInformation> dict = new Dictionary<int, FileInformation>();
            DataGridViewSelectedRowCollection rows = catalogGridView.SelectedRows;
            if (rows == null)
                return dict;
            foreach (DataGridViewRow row in rows)
            {
                // Row indices are used directly as list indices, which holds because ShowFiles
                // always builds rows from the list in order.
                dict.Add(row.Index, dragFileInformationList[row.Index]);

            }
            // Rebuilt in ascending row order because SelectedRows is not ordered by index; callers
            // take the first or last entry as the top or bottom of the selection and move entries
            // in this order.
            return dict.OrderBy(p => p.Key).ToDictionary(o => o.Key, o => o.Value);
        }
        #region 事件

        void DataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {


            #region 排序
            // Each header click flips that column's flag before sorting, so the first click on a
            // column sorts ascending and the next descending; each column keeps its own flag, so a
            // column not clicked before starts ascending.
            switch (e.ColumnIndex)
            {
                case 0:
                    Order_Catalog_Name_ASC = !Order_Catalog_Name_ASC;
                    break;
                case 1:
                    Order_Catalog_Path_ASC = !Order_Catalog_Path_ASC;
                    break;
                case 2:
                    Order_Catalog_Size_ASC = !Order_Catalog_Size_ASC;
                    break;
                case 3:
                    Order_Catalog_ModifyTime_ASC = !Order_Catalog_ModifyTime_ASC;
                    break;

            }
            dragFileInformationList.Sort(delegate (FileInformation left, FileInformation right)
            {
                switch (e.ColumnIndex)
                {
                    case 0:
                        // Names, paths and the formatted modify time go through
                        // ComFunction.StrCmpLogicalW; swapping the arguments gives the descending
                        // order.
                        return Order_Catalog_Name_ASC ? ComFunction.StrCmpLogicalW(left.FileName, right.FileName) : ComFunction.StrCmpLogicalW(right.FileName, left.FileName);
                    case 1:
                        return Order_Catalog_Path_ASC ? ComFunction.StrCmpLogicalW(left.FileLocation, right.FileLocation) : ComFunction.StrCmpLogicalW(right.FileLocation, left.FileLocation);
                    case 2:
                        // Size is the one column compared on the numeric FileSize rather than on
                        // its display string.
                        return Order_Catalog_Size_ASC ? left.FileSize.CompareTo(right.FileSize) : right.FileSize.CompareTo(left.FileSize);
                    case 3:
                        return Order_Catalog_ModifyTime_ASC ? ComFunction.StrCmpLogicalW(left.ModifyTimeString, right.ModifyTimeString) : ComFunction.StrCmpLogicalW(right.ModifyTimeString, left.ModifyTimeString);
                    default:
                        // A click outside columns 0 to 3 leaves every comparison equal.
                        return 0;
                }
            });
            #endregion


            ShowFiles();
        }

        /// <summary>
        /// 拖动文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CatalogGrid_DragDrop(object sender, DragEventArgs e)
        {
            #region fileadd
            // A drop carries either paths from Explorer or the selection dictionary from
            // CatalogGrid_MouseMove; the Explorer case is checked first and returns.
            if (e.Data.GetData(DataFormats.FileDrop) != null)
            {
                var filepath = e.Data.GetData(DataFormats.FileDrop) as string[];
                foreach (var item in filepath)
                {
                    // The extension test is case-insensitive through ToLower; items not ending in
                    // .pdf are skipped silently.
                    if (item.ToLower().EndsWith(".pdf"))
                    {
                        FileInfo fileInfo = new FileInfo(item);
                        FileInformation data = new FileInformation()
                        {
                            FileName = fileInfo.Name,
                            FileLocation = fileInfo.FullName,
                            FileSize = fileInfo.Length,
                            ModifyTime = fileInfo.LastWriteTime
                        };
                        if (!dragFileInformationList.Contains(data))
                        {
                            dragFileInformationList.Add(data);
                        }
                    }
                }
                ShowFiles();
                return;
            }
            #endregion
            #region rowmove
            if (e.Data.GetData(typeof(Dictionary<int, FileInformation>)) != null)
            {
                // DragEventArgs reports screen coordinates, so the screen-based CatalogGrid_GetIdx
                // is used; it gives the insertion slot, and a drop below every row yields -1 and
                // is ignored.
                int idx_effective = CatalogGrid_GetIdx(e.X, e.Y);
                if (idx_effective < 0)
                {
                    return;
                }
                Dictionary<int, FileInformation> dict = e.Data.GetData(typeof(Dictionary<int, FileInformation>)) as Dictionary<int, FileInformation>;
                // The dragged entries are collected first because the loop below changes the list
                // and would shift the dictionary's row indices.
                dragFileInformationList1.Clear();
                foreach (var item in dict)
                {
                    dragFileInformationList1.Add(dragFileInformationList[item.Key]);
                }
                foreach (FileInformation data in dragFileInformationList1)
                {
                    int index = dragFileInformationList.IndexOf(data);
                    // An entry above the slot is removed first, which moves the slot up one, hence
                    // Insert at idx_effective - 1. Example: list A,B,C,D,E, drag B onto the top
                    // half of E gives slot 4; removal leaves A,C,D,E and Insert at 3 gives
                    // A,C,D,B,E.
                    if (index < idx_effective)
                    {
                        dragFileInformationList.Remove(data);
                        dragFileInformationList.Insert(idx_effective - 1, data);
                    }
                    else if (index > idx_effective)
                    {
                        // An entry below the slot goes in at the slot and the slot advances, so
                        // the next moved entry lands after it and the dragged entries keep their
                        // order. An entry already at the slot stays where it is.
                        dragFileInformationList.Remove(data);
                        dragFileInformationList.Insert(idx_effective, data);
                        idx_effective++;
                    }
                }
                ShowFiles();
                // Must follow ShowFiles, which clears the grid selection by rebuilding the rows.
                SetSelected();
            }
            #endregion
        }

        void CatalogGrid_DragOver(object sender, DragEventArgs e)
        {
            #region fileadd
            if (e.Data.GetData(DataFormats.FileDrop) != null)
            {
                var filepath = e.Data.GetData(DataFormats.FileDrop) as string[];
                bool blnflag = false;
                // The drop is allowed when at least one path ends in .pdf, matching the filter
                // CatalogGrid_DragDrop applies.
                foreach (var item in filepath)
                {
                    if (item.ToLower().EndsWith(".pdf"))
                    {
                        blnflag = true;
                    }
                }
                if (blnflag)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
                return;
            }
            #endregion
            #region rowmove
            if (e.Data.GetData(typeof(Dictionary<int, FileInformation>)) != null)
            {
                e.Effect = DragDropEffects.Copy;
            }
            #endregion
        }

        void CatalogGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseEventArgs is in client coordinates, so the client-based CatalogGrid_GetRowIdx
            // is used here.
            int idx_effective = CatalogGrid_GetRowIdx(e.X, e.Y);
            // Only a plain left press starts a drag; with Ctrl or Shift held the grid's own
            // multi-select is left alone.
            if (e.Button == MouseButtons.Left && idx_effective >= 0 && Control.ModifierKeys == Keys.None)
            {
                // Pressing on a row that is already selected keeps the whole selection, so several
                // rows can be dragged together; pressing on an unselected row makes it the only
                // selection.
                if (!catalogGridView.Rows[idx_effective].Selected)
                {
                    catalogGridView.ClearSelection();
                    catalogGridView.Rows[idx_effective].Selected = true;
                }
                dragFlag = true;
            }
        }

        void CatalogGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragFlag)
            {
                Dictionary<int, FileInformation> selRows = GetSelectedRow();
                if (selRows.Count > 0)
                {
                    // The selection dictionary is the drag payload that CatalogGrid_DragOver and
                    // CatalogGrid_DragDrop recognise by its type.
                    catalogGridView.DoDragDrop(selRows, DragDropEffects.Copy);
                }
                dragFlag = false;
            }
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnAddFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = @"pdf files (*.pdf)|*.pdf";
            openFile.Title = @"打开一个PDF文件";
            openFile.Multiselect = true;
            DialogResult res = openFile.ShowDialog();
            if (res == DialogResult.OK)
            {
                foreach (var filename in openFile.FileNames)
                {
                    FileInfo fileInfo = new FileInfo(filename);
                    FileInformation data = new FileInformation()
                    {
                        FileName = fileInfo.Name,
                        FileLocation = fileInfo.FullName,
                        FileSize = fileInfo.Length,
                        ModifyTime = fileInfo.LastWriteTime
                    };
                    if (!dragFileInformationList.Contains(data))
                    {
                        dragFileInformationList.Add(data);
                    }
                }
                ShowFiles();
            }
        }

        /// <summary>
        /// 上移文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnUpFile_Click(object sender, EventArgs e)
        {
            Dictionary<int, FileInformation> dict = GetSelectedRow();
            int cnt = dict.Count;
            if (cnt == 0)
                return;
            // The selection is ordered ascending, so the first key is the topmost selected row; if
            // that is row 0 nothing moves.
            int idx1 = dict.ElementAt(0).Key;
            if (idx1 == 0) return;
            dragFileInformationList1.Clear();
            foreach (var item in dict)
            {
                dragFileInformationList1.Add(dragFileInformationList[item.Key]);
            }
            // Each entry is removed and reinserted one slot above the original top row, with the
            // slot advancing, so the selection is gathered into one block in its existing order.
            // Example: A,B,C,D with B and D selected gives B,A,C,D, then D goes to slot 2 after
            // removal, giving B,D,A,C.
            foreach (FileInformation data in dragFileInformationList1)
            {
                dragFileInformationList.Remove(data);
                dragFileInformationList.Insert(idx1 - 1, data);
                idx1++;
            }
            ShowFiles();
            SetSelected();
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsBtnDownFile_Click(object sender, EventArgs e)
        {
            Dictionary<int, FileInformation> dict = GetSelectedRow();
            int cnt = dict.Count;
            if (cnt == 0)
                return;
            // The last key is the bottommost selected row; if it is already the last row nothing
            // moves.
            int idx1 = dict.ElementAt(cnt - 1).Key;
            if (idx1 == catalogGridView.RowCount - 1) return;
            dragFileInformationList1.Clear();
            foreach (var item in dict)
            {
                dragFileInformationList1.Add(dragFileInformationList[item.Key]);
            }
            dragFileInformationData = dragFileInformationList[catalogGridView.CurrentRow.Index];
            // Every moved entry is reinserted at idx1 + 1; each removal above shifts the rows up,
            // so the block ends up after the row that followed the last selection. Example:
            // A,B,C,D with B and C selected gives idx1 2; B moves to A,C,D,B, then C to A,D,B,C.
            foreach (FileInformation data in dragFileInformationList1)
            {
                dragFileInformationList.Remove(data);
                dragFileInformationList.Insert(idx1 + 1, data);
            }
            ShowFiles();
            SetSelected();
        }

        /// <summary>
        /// 删除所选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnDelFile_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = catalogGridView.SelectedRows;
            if (rows != null)
            {
                foreach (DataGridViewRow rowData in rows)
                {
                    // Entries are matched by the path text in column 1, so every list entry with
                    // that path is removed. The grid rows stay in place until ShowFiles, so the
                    // loop can still read their cells.
                    dragFileInformationList.RemoveAll(p => p.FileLocation == rowData.Cells[1].Value.ToString());
                }
            }
            ShowFiles();
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnDelFileAll_Click(object sender, EventArgs e)
        {
            dragFileInformationList.Clear();
            ShowFiles();
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnChangeStatus(object sender, ToolStripItemClickedEventArgs e)
        {
            // Matched by item text, so renaming the button in the designer would stop this branch
            // from running. Checked is read as it stands when ItemClicked fires: when it is set
            // the _no image is shown and chkDelete is disabled, otherwise _yes is shown and
            // chkDelete enabled again.
            if (e.ClickedItem.Text == "是否使用“目录”创建“合并文档”的目录")
            {
                if (chkCatalog.Checked)
                {
                    chkCatalog.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._no;
                    chkDelete.Enabled = false;
                }
                else
                {
                    chkCatalog.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._yes;
                    chkDelete.Enabled = true;
                }
            }
            else if (e.ClickedItem.Text == "合并完成后删除原有文档")
            {
                if (chkDelete.Checked)
                {
                    chkDelete.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._no;
                }
                else
                {
                    chkDelete.Image = global::ZENTANOR.PDFMerge.IText5.Properties.Resources._yes;
                }
            }
        }

        void tsBtnMergePDF_Click(object sender, EventArgs e)
        {

            try
            {
                // Fewer than two files is reported and ends the merge before any dialog opens.
                if (dragFileInformationList.Count < 2)
                {
                    MessageBox.Show("文件数目小于2，不做合并操作");
                    return;
                }
                //
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = @"pdf files (*.pdf)|*.pdf";
                saveFile.RestoreDirectory = true;
                // The dialog opens on the constructor's output path when one was given, otherwise
                // in the first file's folder with a name stamped to the millisecond.
                if (!string.IsNullOrEmpty(_destfilepath))
                {
                    saveFile.InitialDirectory = Directory.GetParent(_destfilepath).FullName;
                    saveFile.FileName = Path.GetFileName(_destfilepath);
                }
                else
                {
                    saveFile.InitialDirectory = Directory.GetParent(dragFileInformationList[0].FileLocation).FullName;
                    saveFile.FileName = $@"管理文件-{DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss-fff")}.pdf";
                }
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    #region
                    string savePath = saveFile.FileName;
                    // An existing target is deleted before merging; if that fails the merge ends
                    // here with a message, with nothing written.
                    if (File.Exists(saveFile.FileName))
                    {
                        try
                        {
                            File.Delete(savePath);
                        }
                        catch (Exception)
                        {
                            MessageBox.Show("指定的输出文件正被使用，请先关闭正在使用的文件");
                            return;
                        }
                    }
                    this.Cursor = Cursors.WaitCursor;
                    //
                    var pdfMerger = new PdfMerge.SplitMergeLib.PdfSharpSplitterMerger();
                    // Files are added in list order, so the current grid order becomes the page
                    // order of the output.
                    foreach (var fileinformation in dragFileInformationList)
                    {
                        pdfMerger.Add(fileinformation.FileLocation);

                        //添加书签
                        if (chkCatalog.Checked)
                        {
                            // With the bookmark toggle on, each file adds a bookmark titled with
                            // its file name without extension, and the negated delete toggle is
                            // passed along with the file path.
                            pdfMerger.AddBookmarksFromFile(Path.GetFileNameWithoutExtension(fileinformation.FileName), 0, !chkDelete.Checked, fileinformation.FileLocation);
                        }
                    }
                    pdfMerger.Finish(saveFile.FileName, String.Empty, false, 1, PdfMerge.SplitMergeLib.PaginationFormatting.PaginationFormats.PF_1);
                    //
                    if (chkDelete.Checked)
                    {
                        // Source files are deleted only when deletion is enabled and the output
                        // file exists after Finish.
                        if (File.Exists(saveFile.FileName))
                        {
                            foreach (var fileinformation in dragFileInformationList)
                            {
                                File.Delete(fileinformation.FileLocation);
                            }
                        }
                    }
                    this.Cursor = Cursors.Default;
                    if (MessageBox.Show(@"合并成功，是否打开文件", @"温馨提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Opens Explorer on the output folder with the new file selected.
                        System.Diagnostics.Process.Start(@"explorer.exe", @"/select," + savePath);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure during the merge is shown twice, first the message and then the
                // exception type.
                MessageBox.Show(ex.Message);
                MessageBox.Show(ex.GetType().ToString());
            }
            finally
            {
                // Restores the cursor on every exit path, including the early returns after it was
                // set to wait.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 批量合并
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnBatchMergePdf_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_destfilepath))
            {
                MessageBox.Show(@"当前批量合并文档的保存目录为空，不做合并操作。");
                return;
            }
            //
            try
            {
                System.Diagnostics.Process.Start(_destfilepath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 定位批量合并文档
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void tsBtnLocBatchMergePdf_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_destfilepath))
            {
                MessageBox.Show(@"当前批量合并文档的保存目录为空，不做合并操作。");
                return;
            }
            //
            try
            {
                System.Diagnostics.Process.Start(@"explorer.exe", @"/select," + _destfilepath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region method

        /// <summary>
        /// 选择行
        /// </summary>
        void SetSelected()
        {
            // Focus comes first so the reselected rows show as active; row indices come from list
            // indices, which match after ShowFiles.
            catalogGridView.Focus();
            catalogGridView.ClearSelection();
            foreach (var dragFileInformation in dragFileInformationList1)
            {
                int idx = dragFileInformationList.IndexOf(dragFileInformation);
                catalogGridView.Rows[idx].Selected = true;
            }
        }

        #endregion

        #region util

        /// <summary>
        /// 获取行的index
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        int CatalogGrid_GetRowIdx(int x, int y)
        {
            // Tests each row's visible rectangle in client coordinates; a point on the header or
            // below the last row returns -1.
            for (int i = 0; i < catalogGridView.RowCount; i++)
            {
                Rectangle rec = catalogGridView.GetRowDisplayRectangle(i, false);
                if (rec.Contains(x, y))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns an insertion slot rather than a row: the top half of row i gives i, so the drop
        /// goes before that row, and the bottom half gives i + 1, after it. Example: a row 22
        /// pixels high at screen y 100 has its top half at 100 to 110, so y 105 gives i and y 115
        /// gives i + 1.
        /// </summary>
        int CatalogGrid_GetIdx(int x, int y)
        {
            for (int i = 0; i < catalogGridView.RowCount; i++)
            {
                Rectangle recTmp = catalogGridView.GetRowDisplayRectangle(i, false);
                // Converted to screen coordinates because drag event positions are screen-based.
                Rectangle rec = catalogGridView.RectangleToScreen(recTmp);
                if (rec.Contains(x, y))
                {
                    // Halving the height keeps the top edge, leaving only the top half for the
                    // second test.
                    rec.Height = rec.Height / 2;
                    if (rec.Contains(x, y))
                    {
                        return i;
                    }
                    else
                    {
                        return i + 1;
                    }
                }
            }
            return -1;
        }
        #endregion

    }
}
