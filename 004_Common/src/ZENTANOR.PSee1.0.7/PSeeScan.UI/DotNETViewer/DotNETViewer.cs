/*
 * Adds to a PDF viewer control the public methods a host window calls and the handlers for its own
 * menu buttons. Most of them forward to the DocView document view or to the controller for page
 * moves, zoom, rotation, saving and annotation modes. CreateZentanorAnnotPdfFile works apart from
 * the open view: it reads annotation rows from a SQLite file and draws them onto a copy of a
 * source PDF. Distance measuring shares state across calls. LineSelected stores its points in
 * distancePoints, the scale editors write PSeeComVariable.MeasureScale, and each recomputes the
 * shown distance from the stored points. Dispose saves undo data before the controller is
 * released.
 */
using Datalogics.PDFL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZENTANOR.Common.DataAccess;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.WinForms;
using ZENTANOR.DataAccess;
using PrintDialog = System.Windows.Forms.PrintDialog;

namespace DotNETViewerComponent
{
    public partial class DotNETViewer : UserControl
    {
        /// <summary>
        /// 创建批注到PDF
        /// </summary>
        /// <param name="annotDbFullFileName"></param>
        /// <param name="srcPdfFullFileName"></param>
        /// <param name="desPdfFullFileName"></param>
        /// <param name="isClearOldAnnot"></param>
        /// <returns>操作结果</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CreateZentanorAnnotPdfFile(string annotDbFullFileName, string srcPdfFullFileName, string desPdfFullFileName, bool isClearOldAnnot)
        {
            // Any exception in the read, render or save steps is caught, its message is logged and
            // false is returned, so callers see only a bool and no partial-failure detail.
            try
            {
                // Every stored annotation is loaded once up front and kept in memory, because the
                // page loop below scans the whole list again for each page.
                List<SerializeAnnotationData> serializeAnnotationList = new List<SerializeAnnotationData>();
                // Pooling=false stops a pooled connection from keeping the database file open
                // after Dispose. FailIfMissing=false means a missing database file is not an error
                // when the connection opens.
                string dbPathConnStr = $@"Data Source={annotDbFullFileName};Pooling=false;FailIfMissing=false";
                ZentanorDataAccess DbA = new ZentanorDataAccess(ProviderTypes.SQLite, dbPathConnStr);
                if (DbA != null)
                {
                    // Each row of the Annotation table becomes one SerializeAnnotationData through
                    // its DataRow constructor. A null table leaves the list empty, so the PDF is
                    // still copied with no new annotations.
                    DataTable dt = DbA.GetDataTable(@"select * from Annotation");
                    if (dt != null)
                    {
                        serializeAnnotationList.AddRange(dt.Rows.Cast<DataRow>().Select(r => new SerializeAnnotationData(r)));
                    }
                    // The database connection is released before the PDF is opened, so the two
                    // files are never held open together on this path.
                    DbA.Dispose();
                }

                // The source is only read. All changes go to the output path given in
                // desPdfFullFileName when the document is saved below.
                FileStream stream = File.OpenRead(srcPdfFullFileName);
                using (ZentanorPDFDocument doc = new ZentanorPDFDocument(stream))
                {
                    // Page indexes run from 0, and anno.PageNum is compared against this same
                    // index. Stored page numbers must therefore be zero-based: a row with PageNum
                    // 0 lands on the first page.
                    for (int pageNum = 0; pageNum < doc.NumPages; pageNum++)
                    {
                        using (Datalogics.PDFL.Page page = doc.GetPage(pageNum))
                        {
                            if (isClearOldAnnot)
                            {
                                // Index 0 is removed until the count reaches zero. Each removal
                                // shifts the rest down, so stepping forward through the indexes
                                // would skip every other annotation.
                                while (page.NumAnnotations > 0)
                                {
                                    page.RemoveAnnotation(0);
                                }
                            }

                            // The list is scanned once per page. A 10-page file with 50 stored
                            // rows costs 500 checks.
                            foreach (var anno in serializeAnnotationList)
                            {
                                // Both conditions must hold: the row's page matches, and
                                // IsMatchedFileAndAnnot accepts the row's PDFPath for this source
                                // file. One database can therefore hold annotations for several
                                // PDFs, and only this file's are applied.
                                if (anno.PageNum == pageNum && PSeeComFunction.IsMatchedFileAndAnnot(srcPdfFullFileName, anno.PDFPath))
                                {


                                    // Free-text rows are not rebuilt through the factory. They
                                    // become a note-style text annotation whose content is
                                    // TypeContent, placed at the row's Left and Bottom.
                                    if (anno.Subtype == ZentanorAnnotWidgetTypeNames.FreeText)
                                    {
                                        // A fixed 18 by 18 box at the origin is moved by the
                                        // translation matrix. With Left 100 and Bottom 200, the
                                        // icon covers x 100 to 118 and y 200 to 218 in page
                                        // coordinates.
                                        Rect smallRect = new Rect(0, 0, 18, 18);
                                        Matrix matrix = new Matrix().Translate(anno.Left, anno.Bottom);
                                        //小图标
                                        CreateTextAnnotation.TextAnnotation textAnnot = new CreateTextAnnotation.TextAnnotation(doc, page,
                                            smallRect.Transform(matrix), anno.TypeContent);
                                        // The colour components are given on a 0 to 1 scale, in
                                        // the order red, green, blue.
                                        textAnnot.Color = new Datalogics.PDFL.Color(0.875, 0.5, 0.75);
                                        textAnnot.Icon = CreateTextAnnotation.TextIcon.Note;
                                    }
                                    else
                                    {
                                        // Every other subtype is rebuilt by AnnotationFactory from
                                        // the stored index and property data, onto the same
                                        // document and page.
                                        AnnotationFactory.CreateAnnotation(doc, page, anno.InIndex, anno.AnnotationProperties);
                                    }
                                }
                            }
                        }
                    }
                    // The whole document is written to the destination path while it is still
                    // open, before the using block disposes it.
                    doc.Save(SaveFlags.Full, desPdfFullFileName);
                }
                // The source stream is closed only after the document built on it has been
                // disposed.
                stream.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. The stack trace is not kept, and the
                // caller just gets false.
                PSeeComFunction.WriteExceptionOpearte(ex.Message);
                return false;
            }
        }

        #region 鼠标消息
        /// <summary>
        /// 鼠标滚轮选项
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeMouseWheel(MouseEventArgs e)
        {
            // Focusing the view first sends later keyboard input to it. The wheel event received
            // by the host is then replayed in the view, so it scrolls or zooms as if the view had
            // received the event itself.
            this.DocView.Focus();
            this.DocView.InvokeMouseWheel(e);
        }

        /// <summary>
        /// 鼠标按钮按下去响应
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeMouseDown(MouseEventArgs e)
        {
            // Uses the same focus-then-forward pattern as the wheel method, so a host window can
            // route button presses into the view's own tools.
            this.DocView.Focus();
            this.DocView.InvokeMouseDown(e);
        }

        /// <summary>
        /// 鼠标按钮抬起响应
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeMouseUp(MouseEventArgs e)
        {
            this.DocView.Focus();
            this.DocView.InvokeMouseUp(e);
        }

        /// <summary>
        /// 键盘按下响应
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeOnKeyDown(KeyEventArgs e)
        {
            // Key events are forwarded after focusing, so shortcuts pressed while another control
            // had focus still act on the document.
            this.DocView.Focus();
            this.DocView.InvokeOnKeyDown(e);
        }

        /// <summary>
        /// 鼠标中键双击适应窗口
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeMouseMiddleDoubleClick(MouseEventArgs e)
        {
            this.DocView.Focus();
            // Only the middle button changes the zoom. Any other button just moves focus to the
            // view.
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                // FitModes.FitPage asks the view to choose the zoom that fits the page. It is
                // paired with a 0 zoom value here, as in FitPage, ZoomFitPage and the fit button.
                this.DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
            }
        }

        /// <summary>
        /// 鼠标中键点击UI响应
        /// </summary>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InvokeMouseDownMiddle(MouseEventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 获取页面大小，返回的是width*height
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string PageSizeString()
        {
            // The text comes straight from the PageSize value's own ToString, with no formatting
            // added here.
            return DocView.PageSize.ToString();
        }

        /// <summary>
        /// 获取当前页数，返回的是字符串
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCurPageString()
        {
            return controller.DisplayablePageNumber;
        }

        /// <summary>
        /// 获取PDF文档总页数,字符串
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string TotalPagesString()
        {
            return controller.DisplayableNumberOfPages;
        }

        /// <summary>
        /// 获取总页数，返回的是int
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int TotalPages()
        {
            // This is the numeric page count for callers that need arithmetic. The string versions
            // above are the controller's ready-made display texts.
            return controller.NumberOfPages;
        }

        /// <summary>
        /// 跳转到第一页
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FirstPage()
        {
            controller.firstPage();
        }

        /// <summary>
        /// 跳转到上一页
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void PreviousPage()
        {
            controller.previousPage();
        }

        /// <summary>
        /// 跳转到下一页
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void NextPage()
        {
            controller.nextPage();
        }

        /// <summary>
        /// 跳转到最后一页
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LastPage()
        {
            controller.lastPage();
        }

        /// <summary>
        /// 跳转到指定页
        /// </summary>
        /// <param name="pageNum"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GotoPage(int pageNum)
        {
            // The page number is passed to the controller unchanged, so its base and range checks
            // are the controller's.
            this.controller.goToPage(pageNum);
        }

        /// <summary>
        /// 缩放调整
        /// </summary>
        /// <param name="level"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ChangeZoomLevel(int level)
        {
            // Focus returns to the view after the zoom change, so wheel and key input go back to
            // the document.
            this.controller.changeZoomLevel(level);
            this.DocView.Focus();
        }

        /// <summary>
        /// 是否显示批注按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfAnnotation(bool isShow)
        {
            this.NoteBtn.Visible = isShow;
        }

        /// <summary>
        /// 是否显示虚线按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfLineType(bool isShow)
        {
            this.linePatternButton.Visible = isShow;
        }

        /// <summary>
        /// 是否显示加粗按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfLineWidth(bool isShow)
        {
            this.lineWidthButton.Visible = isShow;
        }

        /// <summary>
        /// 是否显示文字按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfFreeText(bool isShow)
        {
            this.AddTextBtn.Visible = isShow;
        }

        /// <summary>
        /// 是否显示打开按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfOpen(bool isShow)
        {
            this.OpenToolStripButton.Visible = isShow;
        }

        /// <summary>
        /// 是否显示保存按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowToolStripButtonOfSave(bool isShow)
        {
            this.SaveToolStripButton.Visible = isShow;
        }

        /// <summary>
        /// 是否显示菜单栏
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowMainMenuStrip(bool isShow)
        {
            this.menuStrip1.Visible = isShow;
        }

        /// <summary>
        /// 是否显示文档的操作按钮
        /// </summary>
        /// <param name="isShow"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowMainToolStrip(bool isShow)
        {
            // The toolbar item and the two empty space items are always set to the same
            // visibility, so the layout shows or hides them as one group.
            if (isShow)
            {
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 适应窗口
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FitPage()
        {
            DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
        }

        /// <summary>
        /// 顺时针旋转
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clockwise()
        {
            DocView.Clockwise();
        }

        /// <summary>
        /// 逆时针旋转
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AntiClockwise()
        {
            DocView.AntiClockwise();
        }

        /// <summary>
        /// 放大
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ZoomIn()
        {
            // With no document open, both zoom steps return without touching the zoom manager.
            if (DocView.Document == null)
            {
                return;
            }
            // The manager is first given the view's actual zoom, which a fit or a wheel move may
            // have changed. The step then starts from what is on screen: at a fitted zoom of 1.37,
            // increaseZoom steps from 1.37 and not from the manager's last setting.
            this.controller._zoomManager.setCustomZoom(DocView.Zoom);
            this.controller._zoomManager.increaseZoom();
        }

        /// <summary>
        /// 缩小
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ZoomOut()
        {
            if (DocView.Document == null)
            {
                return;
            }
            this.controller._zoomManager.setCustomZoom(DocView.Zoom);
            this.controller._zoomManager.decreaseZoom();
        }

        /// <summary>
        /// 适应视图
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ZoomFitPage()
        {
            DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
        }

        /// <summary>
        /// 缩放比例
        /// </summary>
        /// <param name="zoom"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RequestZoom(double zoom)
        {
            // The requested zoom is clamped to the range 0.05 to 64 with FitNone, so no fit rule
            // overrides it. A request of 100 becomes 64, 0.01 becomes 0.05, and 1.5 stays 1.5. The
            // lower bound is a float literal widened to double.
            DocView.RequestZoom(new ZoomEventArgs(Math.Max(Math.Min(zoom, 64d), 0.05f), FitModes.FitNone));
        }

        /// <summary>
        /// 绘制圆形批注
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddCircleAnnotation()
        {
            // Only the view's mode is set here. The annotation itself is made later, from mouse
            // input that the view handles in that mode.
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Circle);
        }

        /// <summary>
        /// 绘制线形批注
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddLineAnnotation()
        {
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Line);
        }

        /// <summary>
        /// 绘制矩形批注
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddRectAnnotation()
        {
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Rect);
        }

        /// <summary>
        /// 绘制签名
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CreateSign()
        {
            // Setting the delegate to null drops every earlier handler before
            // DocumentView_CreateSign is added. Repeated CreateSign calls therefore leave exactly
            // one handler, and the sign callback fires once per signature.
            this.DocView.OnCreateSign = null; //注销事件
            this.DocView.OnCreateSign += new DocumentView.DelegateCreateSign(DocumentView_CreateSign); //注册事件
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Sign);
        }

        /// <summary>
        /// 移除签名
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RemoveSign()
        {
            // Works on the page the view is currently editing, and on that page only.
            Datalogics.PDFL.Page page = this.DocView.GetEditPage();
            // Annotations are scanned from the highest index down. The loop stops at the first
            // Sign it finds, so one call removes only the highest-indexed signature on the page.
            for (int i = page.NumAnnotations - 1; i >= 0; i--)
            {
                if (page.GetAnnotation(i).Subtype == ZentanorAnnotWidgetTypeNames.Sign)
                {
                    page.RemoveAnnotation(i);
                    // The same annotation index is also removed from the file on disk, reopened
                    // from the view's document path. Index i only names the same annotation in
                    // both if the file and the open page keep their annotations in the same order.
                    FileStream stream = File.OpenRead(this.DocView.Document.FullFileName);
                    using (ZentanorPDFDocument doc = new ZentanorPDFDocument(stream))
                    {
                        doc.GetPage(this.DocView.EditPage).RemoveAnnotation(i);
                        doc.Save(Datalogics.PDFL.SaveFlags.Full, doc.FullFileName);
                        stream.Close();
                    }
                    // The cached tiles still show the old rendering with the signature. Clearing
                    // them and invalidating forces a repaint without it.
                    this.DocView.TileManager.InvalidateCache();//清空之前的缓存
                    this.DocView.Invalidate();
                    break;
                }
            }
        }


        /// <summary>
        /// 判断文档是否打开
        /// </summary>
        public bool IsDocumentOpened
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this.DocView.Document!=null;
            }
        }

        /// <summary>
        /// 获取文档名称
        /// </summary>
        public string DocumentName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Returns null when no document is open instead of calling DocFileName, so callers
                // must handle null.
                if (!IsDocumentOpened)
                {
                    return null;
                }
                return this.DocView.DocFileName();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeExtraComponent()
        {
        }

        #region 菜单栏按钮事件
        /// <summary>
        /// 按下适应窗口按钮事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnFitAll_Click(object sender, EventArgs e)
        {
            this.DocView.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
        }

        /// <summary>
        /// 按下顺时针按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnClockwise_Click(object sender, EventArgs e)
        {
            this.DocView.Clockwise();
        }

        /// <summary>
        /// 注释按钮下的子按钮
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">参数</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void subBtnAnnot_Click(object sender, EventArgs e)
        {
            // Puts the view into Drawing annotation mode, the same way the public Add methods set
            // their shapes.
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Drawing);
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem1_Click(object sender, EventArgs e)
        {
            // Placeholder handlers like this one only show an information message and change no
            // state.
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem2_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem3_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem4_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem5_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem6_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 重做
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnRedo_Click(object sender, EventArgs e)
        {
            this.DocView.Redo();
        }

        /// <summary>
        /// 撤销
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnUndo_Click(object sender, EventArgs e)
        {
            this.DocView.Undo();
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem7_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem8_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 暂未开放的功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void unavailableItem9_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnPrintFile_Click(object sender, EventArgs e)
        {
            // The print call is given null for both arguments, not this click's sender and event
            // args.
            this.controller.printDocument(null,null);
        }

        /// <summary>
        /// 绘制文本框（暂未开放）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnFreeText_Click(object sender, EventArgs e)
        {
            MessageShow.Information("该功能暂未开放");
        }

        /// <summary>
        /// 另存为文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DocView.SaveDocumentAs();
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DocView.SaveDocument();
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void closeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.DocView.CloseDocument();
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Opening, closing and saving are handled entirely by the view, including any dialogs
            // it shows.
            this.DocView.OpenDocument();
        }

        /// <summary>
        /// 量长度的选区结束后，获取选区的x,y坐标
        /// </summary>
        /// <param name="lstPoint"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LineSelected(IList<Datalogics.PDFL.Point> lstPoint)
        {
            // The points are kept so that later scale edits can recompute the distance for this
            // same line without measuring it again.
            distancePoints = lstPoint;
            // The displayed distance is recomputed from the stored points each time, not kept as a
            // running value.
            barEditDistance.EditValue = ZentanorTools.MeasureDistance(distancePoints);
        }

        /// <summary>
        /// 按钮显示
        /// </summary>
        /// <param name="isVisible"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetDistanceVisible(bool isVisible)
        {
            if (isVisible)
            {
                distanceButton.Visible = true;
            }
            else
            {
                distanceButton.Visible = false;
            }
        }

        /// <summary>
        /// 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void barButtonDistance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Enters Distance mode. DistanceSelected ends by setting this same mode again, so
            // measuring can be repeated without clicking again.
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Distance);
        }

        /// <summary>
        /// 选区结束后事件，获取两个点进行赋值
        /// </summary>
        /// <param name="lstPoint"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DistanceSelected(IList<Datalogics.PDFL.Point> lstPoint)
        {
            // Only the first two points are used, so the selection must hold at least two.
            double width = ZentanorTools.Distance(lstPoint[0], lstPoint[1]);
            // The raw distance between the points is divided by PSeeComVariable.ScaleOfMMToPixel.
            // With a raw length of 300 and a factor of 3, width becomes 100.
            width /= PSeeComVariable.ScaleOfMMToPixel;
            FrmMeasureScale inputScale = new FrmMeasureScale();
            // The text offered in the dialog is width times 100, rounded. A width of 100 is
            // proposed as "10000".
            string str = Math.Round((width * 100)).ToString();
            inputScale.StrDistance = str;
            // The scale changes only when the dialog returns OK with non-empty input. Cancel, or
            // OK with an empty box, leaves the current scale as it is.
            if (inputScale.ShowDialog() == System.Windows.Forms.DialogResult.OK && !string.IsNullOrEmpty(inputScale.InputDistance))
            {
                double finaldistance = Double.Parse(inputScale.InputDistance);
                // The new scale is the entered distance divided by the measured width, rounded.
                // Entering 5000 for a width of 100 gives 50.
                this.barEditCurrentScale.EditValue = Math.Round((finaldistance / width));
            }
            // Distance mode is set again so the next pair of points can be picked right away.
            this.DocView.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.Distance);
        }

        /// <summary>
        /// 编辑框进行编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void barEditItem_mScale_EditValueChanged(object sender, EventArgs e)
        {
            // The editor value is parsed and rounded to a whole number before it is stored.
            // Math.Round rounds halves to even, so 49.6 becomes 50 but 12.5 becomes 12.
            PSeeComVariable.MeasureScale = (int)Math.Round(double.Parse(this.barEditCurrentScale.EditValue.ToString()));
            // The distance for the stored line is recomputed straight away, so the display matches
            // the new scale.
            barEditDistance.EditValue = ZentanorTools.MeasureDistance(distancePoints);
        }

        /// <summary>
        /// 按回车键确定编辑框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void barEditItem_mScale_ItemDoubleClick(object sender, EventArgs e)
        {
            string item = this.barEditCurrentScale.EditValue.ToString();
            // A value that is empty after trimming whitespace is rejected with a message, and the
            // scale is left unchanged.
            if (String.IsNullOrEmpty(item.Trim()))
            {
                MessageShow.Information("比例尺不能为空");
                return;
            }

            double value;
            // TryParse uses the current culture, so the decimal separator the user types must
            // match the system settings. Zero, negative or non-numeric input is rejected here
            // without throwing.
            bool isDouble = double.TryParse(item, out value);
            if (!isDouble || value <= 0)
            {
                MessageShow.Information("比例尺必须为大于零的数字");
                return;
            }
            // Accepted values are rounded to a whole number and stored, and the distance display
            // is then recomputed the same way as when the value is edited.
            PSeeComVariable.MeasureScale = (int)Math.Round(value);
            barEditDistance.EditValue = ZentanorTools.MeasureDistance(distancePoints);
        }
        #endregion
        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The extra cleanup runs only on an explicit dispose with a non-null components
            // container. Undo data is saved to the PDF before the controller is released, because
            // saving may still need the controller's state.
            if (disposing && (components != null))
            {
                this.SaveUndoDataToPDF();
                this.controller.Dipose();
                components.Dispose();
            }
            // The base dispose always runs, even when the cleanup branch above is skipped.
            base.Dispose(disposing);
        }
    }
}
