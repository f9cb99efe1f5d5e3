using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    /// <summary>
    /// DotNETViewer 的构造函数、文档视图与控制器
    /// 以及 DotNETViewer.Designer.cs 接上而各部分都没有的事件处理
    /// </summary>
    public partial class DotNETViewer
    {
        public delegate void DisableControls(DotNETController controller);
        public delegate void EnableControls(DotNETController controller);

        public event DisableControls DelegateDisableControls;
        public event EnableControls DelegateEnableControls;

        private readonly DotNETController controller;
        private readonly ToolStripDropDownButton linePatternButton = new ToolStripDropDownButton("线型");
        private readonly ToolStripDropDownButton lineWidthButton = new ToolStripDropDownButton("线宽");
        private readonly ToolStripButton distanceButton = new ToolStripButton("测距");
        private readonly BarEditItem barEditDistance = new BarEditItem();
        private IList<Datalogics.PDFL.Point> distancePoints;
        private EventHandler x3cpXHhw9g, RjApxPVsGh, Mrhp0E2CgH, EV7pvjovUT, xVJpTNncoc, eDop1hmPme, LT1pU2M5iY, A1EpG4sPpu, KeqpjySy8N, lG3prhX2I6, hoep5NeoPu, xWhptLSftM;

        /// <summary>
        /// 文档视图
        /// </summary>
        public DocumentView DocView { get; private set; }

        /// <summary>
        /// 构造：canDuplicate 表示可以在多个窗口中各开一个
        /// </summary>
        public DotNETViewer(bool canDuplicate)
        {
            InitializeComponent();
            DocView = new DocumentView { Dock = DockStyle.Fill };
            pnlPDFView.Controls.Add(DocView);
            pnlPDFView.Visible = true;
            controller = DocView.Controller;

            string[] patterns = { "实线", "虚线 1", "虚线 2", "虚线 3", "虚线 4" };
            EventHandler[] patternHandlers = { rKV2sPNun4, lOp2gdh7Cd, qlx2XsoFyt, kCa2xyijnQ, ffa20MZXn5 };
            for (int i = 0; i < patterns.Length; i++)
            {
                linePatternButton.DropDownItems.Add(patterns[i], null, patternHandlers[i]);
            }
            string[] widths = { "1", "2", "3", "5", "无" };
            EventHandler[] widthHandlers = { VIN2vfx4s4, sqZ2TP0H3k, rI321kCH1H, caF2Ujc5VV, uiV2GCfiQZ };
            for (int i = 0; i < widths.Length; i++)
            {
                lineWidthButton.DropDownItems.Add(widths[i], null, widthHandlers[i]);
            }
            distanceButton.Click += (s, e) => barButtonDistance_ItemClick(s, null);
            DocView.OnDistanceSelected = DistanceSelected;
            DocView.OnLineSelected = LineSelected;
            barEditCurrentScale.EditValueChanged += barEditItem_mScale_EditValueChanged;
            barEditCurrentScale.ItemDoubleClick += barEditItem_mScale_ItemDoubleClick;
            toolStrip1.Items.AddRange(new ToolStripItem[] { linePatternButton, lineWidthButton, distanceButton });
            toolStripZoom.Items.AddRange(controller._zoomManager.zoomArray);

            DocView.DocumentOpened += (s, e) =>
            {
                pageLabel.Text = "/" + TotalPagesString();
                pageTextBox1.Text = GetCurPageString();
                DelegateEnableControls?.Invoke(controller);
            };
            DocView.DocumentClosed += (s, e) => DelegateDisableControls?.Invoke(controller);
            DocView.PageChanged += (s, e) => pageTextBox1.Text = GetCurPageString();
            DocView.ZoomChanged += (s, e) => toolStripZoom.Text = Math.Round(DocView.Zoom * 100, 2) + "%";
            DocView.MouseWheel += (s, e) => LT1pU2M5iY?.Invoke(e, EventArgs.Empty);
            DocView.AnnotationLoseFocus += (s, e) => xVJpTNncoc?.Invoke(s, e);
            DocView.AnnotationAdded += (s, e) => Mrhp0E2CgH?.Invoke(s, e);
            DocView.AnnotationDeleted += (s, e) => eDop1hmPme?.Invoke(s, e);
            DocView.MouseDown += (s, e) =>
            {
                A1EpG4sPpu?.Invoke(e, EventArgs.Empty);
                if (e.Button == MouseButtons.Middle)
                {
                    xWhptLSftM?.Invoke(e, EventArgs.Empty);
                }
            };
            DocView.MouseUp += (s, e) => KeqpjySy8N?.Invoke(e, EventArgs.Empty);
            DocView.MouseDoubleClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle)
                {
                    hoep5NeoPu?.Invoke(e, EventArgs.Empty);
                }
            };
            DocView.KeyDown += (s, e) => lG3prhX2I6?.Invoke(e, EventArgs.Empty);
            InitializeViewerTools();
        }

        /// <summary>
        /// 进入创建批注的方式
        /// </summary>
        private void VAaFWaAsIL(string subtype)
        {
            DocView.SetCreateAnnotationMode(subtype);
        }

        /// <summary>
        /// CreateSignMode 已在点击处签名写入文件（point 为加密后的落点）：重新打开文档显示签名
        /// </summary>
        private void DocumentView_CreateSign(PointF point)
        {
            string fileName = DocView.Document.FullFileName;
            int page = DocView.EditPage;
            DocView.CloseOldAndOpenNewDocument(fileName);
            GotoPage(page);
        }

        /// <summary>
        /// 释放前保存尚在撤销栈中的批注改动
        /// </summary>
        private void SaveUndoDataToPDF()
        {
            if (DocView.Document != null && DocView.CommandStack.CanUndo)
            {
                DocView.SaveDocument();
            }
        }

        #region DotNETViewer.Designer.cs 接上的事件
        private void ButtonExecute_Open(object sender, EventArgs e) => btnOpenFile_Click(sender, e);
        private void ButtonSaveAll(object sender, EventArgs e) => saveToolStripMenuItem_Click(sender, e);
        private void ButtonExport(object sender, EventArgs e) => saveAsToolStripMenuItem_Click(sender, e);
        private void PrintButton_Click(object sender, EventArgs e) => btnPrintFile_Click(sender, e);
        private void Test_Click(object sender, EventArgs e) => M3n2qyC0Dk(sender, e);
        private void formClosedButton_Click(object sender, EventArgs e) => closeFileToolStripMenuItem_Click(sender, e);
        private void undoButton_Click(object sender, EventArgs e) => mqZ2ByedBQ(sender, e);
        private void redoButton_Click(object sender, EventArgs e) => sNe2ZJdgGI(sender, e);
        private void ZoomInBig_Click(object sender, EventArgs e) => ZoomIn();
        private void zoomInButton_Click(object sender, EventArgs e) => ZoomIn();
        private void ZoomOut_Click(object sender, EventArgs e) => ZoomOut();
        private void ActualView_Click(object sender, EventArgs e) => RequestZoom(1);
        private void FitWidthView_Click(object sender, EventArgs e) => DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitWidth));
        private void FitPageView_Click(object sender, EventArgs e) => btnFitAll_Click(sender, e);
        private void ZoomScaleComboIndexChanged(object sender, EventArgs e) => ChangeZoomLevel(toolStripZoom.SelectedIndex);
        private void ZoomKeydown(object sender, KeyEventArgs e) => yiF2YdIvu0(sender, e);
        private void toFirstPage_Click(object sender, EventArgs e) => FirstPage();
        private void ToPrvPage_Click(object sender, EventArgs e) => PreviousPage();
        private void ToNextPage_Click(object sender, EventArgs e) => NextPage();
        private void toEndPage_Click(object sender, EventArgs e) => LastPage();
        private void pageTextBox1_TextChanged(object sender, EventArgs e) => pageTextBox1.Text = GetCurPageString();
        private void SearchProtan(object sender, EventArgs e) => LfP2rMmD0x(sender, e);
        private void ToggleSearchPanel(object sender, EventArgs e) => toolStripTextBoxSearch.Visible = !toolStripTextBoxSearch.Visible;
        private void FindPdfText(object sender, KeyEventArgs e) => AMC25Qx12c(sender, e);
        private void SearchTextChanged(object sender, EventArgs e) => S1Z2hqSr75(sender, e);
        private void DrawRect_Click(object sender, EventArgs e) => AddRectAnnotation();
        private void Oval_Click(object sender, EventArgs e) => AddCircleAnnotation();
        private void DrawLine_Click(object sender, EventArgs e) => AddLineAnnotation();
        private void Pen_Click(object sender, EventArgs e) => subBtnAnnot_Click(sender, e);
        private void Ink_Click(object sender, EventArgs e) => subBtnAnnot_Click(sender, e);
        private void AddText(object sender, EventArgs e) => btnFreeText_Click(sender, e);
        private void Custom_Click(object sender, EventArgs e) => Q4Q2jMLFrQ(sender, e);
        private void TransparentBtn_Paint(object sender, PaintEventArgs e) => tM82yJyVsL(sender, e);
        private void Black_Click(object sender, EventArgs e) => SetForeColor(Color.Black);
        private void Purple_Click(object sender, EventArgs e) => SetForeColor(Color.Purple);
        private void Yellow_Click(object sender, EventArgs e) => SetForeColor(Color.Yellow);
        private void Pink_Click(object sender, EventArgs e) => SetForeColor(Color.Pink);
        private void CopyText_Click(object sender, EventArgs e) => unavailableItem1_Click(sender, e);
        private void HelpButton_Click(object sender, EventArgs e) => unavailableItem3_Click(sender, e);
        private void HisBtn_Click(object sender, EventArgs e) => unavailableItem4_Click(sender, e);
        private void NotBtn_Click(object sender, EventArgs e) => unavailableItem4_Click(sender, e);
        private void Notes(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void EmbedNote(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void EditText(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void EditNote_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void TextNote_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void StrikeOut_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void Underline_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void Highlight_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void Link_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void DrawPolygon_Click(object sender, EventArgs e) => unavailableItem5_Click(sender, e);
        private void imgNewParagraphNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void imgCheckNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void imgParagraphNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void imgCommentNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void imgHelpNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void imgCircleNote_Click(object sender, EventArgs e) => unavailableItem6_Click(sender, e);
        private void ExportToWordDocumentaS_Click(object sender, EventArgs e) => unavailableItem7_Click(sender, e);
        private void ExportToExcelDocument_Click(object sender, EventArgs e) => unavailableItem7_Click(sender, e);
        private void back_Click(object sender, EventArgs e) => unavailableItem8_Click(sender, e);
        private void forward_Click(object sender, EventArgs e) => unavailableItem8_Click(sender, e);
        private void CommitText_Click(object sender, EventArgs e) => unavailableItem9_Click(sender, e);

        /// <summary>
        /// 页码框回车：跳到输入的页（不是数字或超出范围时恢复当前页码）
        /// </summary>
        private void FindSingle(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }
            int page;
            if (int.TryParse(pageTextBox1.Text, out page) && page >= 1 && page <= TotalPages())
            {
                GotoPage(page - 1);
            }
            pageTextBox1.Text = GetCurPageString();
        }

        private void TransparentBtn_Click(object sender, EventArgs e)
        {
            DocView.ActiveProps.HasFill = !DocView.ActiveProps.HasFill;
            TransparentBtn.Invalidate();
        }

        private void SetForeColor(Color color)
        {
            DocView.ActiveProps.ForeColor = color;
            TransparentBtn.Invalidate();
        }
        #endregion
    }
}
