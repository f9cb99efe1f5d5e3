using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.WinForms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// PDF 文档视图：打开 ZentanorPDFDocument，页面自上而下连续排版，经 TileManager 绘制；
    /// 滚动、缩放、适应、旋转、跟踪当前页，鼠标和按键交给当前的 ViewMode
    /// </summary>
    public partial class DocumentView : ScrollableControl
    {
        public delegate void DelegateCreateSign(PointF point);
        public delegate void TestFunction();

        /// <summary>
        /// 每个文档上次的页码与缩放（切换文档时保存/恢复；ZoomTxt 记适应方式）
        /// </summary>
        private static readonly Dictionary<string, FileOpenHistoryEntity> Stations = new Dictionary<string, FileOpenHistoryEntity>();

        private readonly List<Rectangle> _pageRects = new List<Rectangle>();
        private readonly List<SizeF> _pageSizes = new List<SizeF>();
        private int _currentPage;
        private ViewMode _viewMode;
        private AnnotationProperties _defaultProps = new AnnotationProperties("Square");

        public DelegateCreateSign OnCreateSign;
        public Func<string, bool> LocateAndOpen;

        public event EventHandler PageChanged;
        public event EventHandler ZoomChanged;
        public event EventHandler DocumentOpened;
        public event EventHandler DocumentClosed;

        public DocumentView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            AutoScroll = true;
            TileManager = new TileManager(this);
            BackColor = TileManager.BackgroundColor;
            Zoom = 1;
            EditPage = -1;
            _viewMode = new ViewMode(this);
            CommandStack = new EditCommandStack();
        }

        #region 文档
        public ZentanorPDFDocument Document { get; private set; }

        /// <summary>
        /// 打开对话框里选中的文件名
        /// </summary>
        public string OriginalFileName { get; private set; }

        public bool IsDocumentChanged { get; set; }

        public int NumPages
        {
            get { return Document == null ? 0 : Document.NumPages; }
        }

        public string DocFileName()
        {
            return Document == null ? null : Document.FullFileName;
        }

        /// <summary>
        /// 弹出打开对话框并打开所选文件
        /// </summary>
        public bool OpenDocument()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "PDF|*.pdf";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                OriginalFileName = dialog.FileName;
            }
            return CloseOldAndOpenNewDocument(OriginalFileName);
        }

        public bool OpenDocument(string fileName)
        {
            ZentanorPDFDocument doc;
            try
            {
                doc = new ZentanorPDFDocument(fileName);
            }
            catch (Exception ex)
            {
                MessageShow.Error(ex.Message);
                return false;
            }
            Document = doc;
            OriginalFileName = fileName;
            IsDocumentChanged = false;
            ViewRotation = 0;
            _pageSizes.Clear();
            for (int i = 0; i < doc.NumPages; i++)
            {
                using (Datalogics.PDFL.Page page = doc.GetPage(i))
                {
                    bool turned = (int)page.Rotation % 180 != 0;
                    _pageSizes.Add(new SizeF((float)(turned ? page.CropBox.Height : page.CropBox.Width), (float)(turned ? page.CropBox.Width : page.CropBox.Height)));
                }
            }
            _currentPage = 0;
            EditPage = 0;
            TileManager.InvalidateCache();
            setZoom(FitModes.FitPage, 0);
            Focus();
            DocumentOpened?.Invoke(this, EventArgs.Empty);
            PageChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// 关闭文档（有改动时先询问）
        /// </summary>
        public bool CloseDocument()
        {
            if (Document == null)
            {
                return true;
            }
            if (!DocChangeRequest())
            {
                return false;
            }
            TileManager.InvalidateCache();
            Document.Dispose();
            Document = null;
            IsDocumentChanged = false;
            ViewRotation = 0;
            _pageSizes.Clear();
            _pageRects.Clear();
            _currentPage = 0;
            EditPage = -1;
            AutoScrollMinSize = Size.Empty;
            Invalidate();
            DocumentClosed?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool CloseOldAndOpenNewDocument(string fileName)
        {
            if (!File.Exists(fileName))
            {
                MessageShow.Error(fileName);
                return false;
            }
            return CloseDocument() && OpenDocument(fileName);
        }

        /// <summary>
        /// 文档有改动时询问是否保存：是 → 保存，否 → 放弃，取消 → 返回 false
        /// </summary>
        public bool DocChangeRequest()
        {
            if (Document == null || !IsDocumentChanged)
            {
                return true;
            }
            DialogResult result = MessageBox.Show(this, "文档已修改，是否保存？\n" + Document.FullFileName, "PSeeScan", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            if (result == DialogResult.Yes)
            {
                return SaveDocument();
            }
            IsDocumentChanged = false;
            return true;
        }

        public ZentanorPDFDocument GetPdfDoc(string fullFileName)
        {
            if (Document != null && string.Equals(Document.FullFileName, fullFileName, StringComparison.OrdinalIgnoreCase))
            {
                return Document;
            }
            return new ZentanorPDFDocument(fullFileName);
        }

        public bool SaveDocument()
        {
            return Document != null && SaveTo(Document.FullFileName);
        }

        public bool SaveDocumentAs()
        {
            if (Document == null)
            {
                return false;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "PDF|*.pdf";
                dialog.FileName = Path.GetFileName(Document.FullFileName);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                return SaveTo(dialog.FileName);
            }
        }

        /// <summary>
        /// 保存到 path；视图旋转写入各页的 /Rotate
        /// </summary>
        private bool SaveTo(string path)
        {
            try
            {
                Document.Save(Datalogics.PDFL.SaveFlags.Full, path);
                if (ViewRotation != 0)
                {
                    for (int i = 0; i < NumPages; i++)
                    {
                        using (Datalogics.PDFL.Page page = Document.GetPage(i))
                        {
                            PSeeComFunction.SetPdfRotate(path, ((int)page.Rotation + ViewRotation) % 360, i + 1);
                        }
                    }
                }
                IsDocumentChanged = false;
                return true;
            }
            catch (Exception ex)
            {
                MessageShow.Error(ex.Message);
                return false;
            }
        }

        public void DocumentStationToSetting()
        {
            if (Document != null)
            {
                Stations[Document.FullFileName] = new FileOpenHistoryEntity(Document.FullFileName, TileManager.Fit.ToString()) { PageIndex = CurrentPage, Zoom = Zoom };
            }
        }

        public void SettingToDocumentStation(string fullFileName)
        {
            FileOpenHistoryEntity station;
            if (Document != null && fullFileName != null && Stations.TryGetValue(fullFileName, out station))
            {
                setZoom((FitModes)Enum.Parse(typeof(FitModes), station.ZoomTxt), station.Zoom);
                GoToPage(station.PageIndex);
            }
        }
        #endregion

        #region 排版与绘制
        public TileManager TileManager { get; private set; }

        public int DPI
        {
            get { return 96; }
        }

        public double Zoom { get; private set; }

        /// <summary>
        /// 视图旋转角度（顺时针 0/90/180/270）
        /// </summary>
        public int ViewRotation { get; private set; }

        /// <summary>
        /// 编辑页显示的旋转角度：页面的 /Rotate 加视图旋转
        /// </summary>
        public int Rotation
        {
            get
            {
                using (Datalogics.PDFL.Page page = GetEditPage())
                {
                    return ((page == null ? 0 : (int)page.Rotation) + ViewRotation) % 360;
                }
            }
        }

        public ZENTANOR.Common.PSee.RightMenuType RightMenuType { get; set; }

        public bool IsSerchRectDraw { get; set; }

        /// <summary>
        /// 滚动位置（正值）
        /// </summary>
        public new System.Drawing.Point Scroll
        {
            get { return new System.Drawing.Point(-AutoScrollPosition.X, -AutoScrollPosition.Y); }
            set
            {
                AutoScrollPosition = value;
                UpdateCurrentPage();
                Invalidate();
            }
        }

        public void ScrollBy(int dx, int dy)
        {
            System.Drawing.Point p = Scroll;
            Scroll = new System.Drawing.Point(p.X + dx, p.Y + dy);
        }

        private SizeF RotatedSize(int index)
        {
            SizeF s = _pageSizes[index];
            return ViewRotation % 180 == 0 ? s : new SizeF(s.Height, s.Width);
        }

        /// <summary>
        /// 按适应方式重算缩放并重新排版
        /// </summary>
        internal void UpdateLayout()
        {
            if (Document == null)
            {
                return;
            }
            if (TileManager.Fit != FitModes.FitNone)
            {
                setZoom(TileManager.Fit, Zoom);
            }
            else
            {
                LayoutPages(CurrentPage);
                Invalidate();
            }
        }

        private void LayoutPages(int keepPage)
        {
            double scale = Zoom * DPI / 72d;
            int indent = TileManager.PageIndent;
            int maxWidth = 0;
            _pageRects.Clear();
            for (int i = 0; i < _pageSizes.Count; i++)
            {
                SizeF s = RotatedSize(i);
                Size px = new Size((int)Math.Round(s.Width * scale), (int)Math.Round(s.Height * scale));
                _pageRects.Add(new Rectangle(0, 0, px.Width, px.Height));
                maxWidth = Math.Max(maxWidth, px.Width);
            }
            int areaWidth = Math.Max(maxWidth + 2 * indent, ClientSize.Width);
            int y = indent;
            for (int i = 0; i < _pageRects.Count; i++)
            {
                Rectangle r = _pageRects[i];
                _pageRects[i] = new Rectangle((areaWidth - r.Width) / 2, y, r.Width, r.Height);
                y += r.Height + indent;
            }
            AutoScrollMinSize = new Size(maxWidth + 2 * indent, y);
            if (keepPage >= 0 && keepPage < _pageRects.Count)
            {
                AutoScrollPosition = new System.Drawing.Point(Scroll.X, _pageRects[keepPage].Y - indent);
            }
            UpdateCurrentPage();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(TileManager.BackgroundColor);
            if (Document == null)
            {
                return;
            }
            System.Drawing.Point offset = AutoScrollPosition;
            for (int i = 0; i < _pageRects.Count; i++)
            {
                Rectangle r = _pageRects[i];
                r.Offset(offset);
                if (!r.IntersectsWith(e.ClipRectangle))
                {
                    continue;
                }
                e.Graphics.FillRectangle(Brushes.White, r);
                TileManager.DrawPage(e.Graphics, i, r, e.ClipRectangle);
                e.Graphics.DrawRectangle(Pens.Black, r.X - 1, r.Y - 1, r.Width + 1, r.Height + 1);
            }
            DrawSearchRects(e.Graphics);
            DrawGuides(e.Graphics);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateLayout();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            UpdateCurrentPage();
            Invalidate();
        }

        /// <summary>
        /// 按指定方式缩放（zoom 为倍数，适应方式时按窗口计算），范围 0.05–8
        /// </summary>
        public void setZoom(FitModes mode, double zoom)
        {
            TileManager.Fit = mode;
            if (Document == null)
            {
                return;
            }
            if (mode != FitModes.FitNone)
            {
                SizeF s = RotatedSize(CurrentPage);
                double width = Math.Max(ClientSize.Width - 2 * TileManager.PageIndent - SystemInformation.VerticalScrollBarWidth, 1);
                double height = Math.Max(ClientSize.Height - 2 * TileManager.PageIndent, 1);
                double scale = DPI / 72d;
                zoom = width / (s.Width * scale);
                if (mode == FitModes.FitPage)
                {
                    zoom = Math.Min(zoom, height / (s.Height * scale));
                }
            }
            zoom = Math.Max(0.05, Math.Min(8, zoom));
            bool changed = Math.Abs(zoom - Zoom) > 1e-9;
            Zoom = zoom;
            if (changed)
            {
                TileManager.InvalidateCache();
            }
            LayoutPages(CurrentPage);
            Invalidate();
            ZoomChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RequestZoom(ZoomEventArgs e)
        {
            setZoom(e.Fit, e.Zoom);
        }

        public void Clockwise()
        {
            Rotate(90);
        }

        public void AntiClockwise()
        {
            Rotate(270);
        }

        private void Rotate(int degrees)
        {
            if (Document == null)
            {
                return;
            }
            int page = CurrentPage;
            ViewRotation = (ViewRotation + degrees) % 360;
            IsDocumentChanged = true;
            TileManager.InvalidateCache();
            if (TileManager.Fit != FitModes.FitNone)
            {
                setZoom(TileManager.Fit, Zoom);
            }
            LayoutPages(page);
            Invalidate();
            PageChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region 页面
        /// <summary>
        /// 当前页（从 0 开始）：视图上部三分之一处所在的页
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
        }

        public int EditPage { get; set; }

        public Datalogics.PDFL.Page GetEditPage()
        {
            return Document == null ? null : Document.GetPage(Math.Max(EditPage, 0));
        }

        /// <summary>
        /// 当前页的尺寸（毫米）
        /// </summary>
        public string PageSize
        {
            get
            {
                if (Document == null)
                {
                    return "";
                }
                SizeF s = RotatedSize(CurrentPage);
                return string.Format("{0:0} x {1:0} mm", s.Width * 25.4 / 72, s.Height * 25.4 / 72);
            }
        }

        public void GoToPage(int page)
        {
            if (Document == null || page < 0 || page >= _pageRects.Count)
            {
                return;
            }
            AutoScrollPosition = new System.Drawing.Point(Scroll.X, _pageRects[page].Y - TileManager.PageIndent);
            SetCurrentPage(page);
            Invalidate();
        }

        private void UpdateCurrentPage()
        {
            int y = Scroll.Y + ClientSize.Height / 3;
            int page = GetPageByCoord(new System.Drawing.Point(_pageRects.Count > 0 ? _pageRects[0].X + 1 : 0, y), true);
            if (page >= 0)
            {
                SetCurrentPage(page);
            }
        }

        private void SetCurrentPage(int page)
        {
            if (page != _currentPage)
            {
                _currentPage = page;
                EditPage = page;
                PageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 文档坐标所在的页，不在页上时为 -1
        /// </summary>
        public int GetPageByCoord(System.Drawing.Point location)
        {
            return GetPageByCoord(location, false);
        }

        private int GetPageByCoord(System.Drawing.Point location, bool byRow)
        {
            int indent = TileManager.PageIndent;
            for (int i = 0; i < _pageRects.Count; i++)
            {
                Rectangle r = _pageRects[i];
                if (byRow ? location.Y < r.Bottom + indent : r.Contains(location))
                {
                    return i;
                }
            }
            return byRow ? _pageRects.Count - 1 : -1;
        }

        /// <summary>
        /// 页面 PDF 坐标 → 文档（窗口）坐标的矩阵
        /// </summary>
        public Datalogics.PDFL.Matrix GetPagePdfToWinCoordMatrix(int pageNum)
        {
            Rectangle r = _pageRects[pageNum];
            double scale = Zoom * DPI / 72d;
            using (Datalogics.PDFL.Page page = Document.GetPage(pageNum))
            {
                Datalogics.PDFL.Matrix m = ZentanorTools.CreateMatrix(page, 0, 0, scale, scale);
                Datalogics.PDFL.Matrix view = new Datalogics.PDFL.Matrix();
                switch (ViewRotation)
                {
                    case 90: view = view.Translate(r.Width, 0).Rotate(90); break;
                    case 180: view = view.Translate(r.Width, r.Height).Rotate(180); break;
                    case 270: view = view.Translate(0, r.Height).Rotate(270); break;
                }
                return new Datalogics.PDFL.Matrix().Translate(r.X, r.Y).Concat(view).Concat(m);
            }
        }

        public Datalogics.PDFL.Point ViewToPdf(System.Drawing.Point location, int pageNum)
        {
            return Utils.Transform(location, GetPagePdfToWinCoordMatrix(pageNum).Invert());
        }
        #endregion

        #region 鼠标与键盘
        public ViewMode ViewMode
        {
            get { return _viewMode; }
            set { _viewMode = value ?? new ViewMode(this); }
        }

        private System.Drawing.Point ToDocument(System.Drawing.Point p)
        {
            return new System.Drawing.Point(p.X - AutoScrollPosition.X, p.Y - AutoScrollPosition.Y);
        }

        public void InvokeMouseWheel(MouseEventArgs e)
        {
            _viewMode.MouseWheel(e, ToDocument(e.Location));
        }

        public void InvokeMouseDown(MouseEventArgs e)
        {
            _viewMode.MouseDown(e, ToDocument(e.Location));
        }

        public void InvokeMouseUp(MouseEventArgs e)
        {
            _viewMode.MouseUp(e, ToDocument(e.Location));
        }

        public void InvokeOnKeyDown(KeyEventArgs e)
        {
            _viewMode.KeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
            InvokeMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _viewMode.MouseMove(e, ToDocument(e.Location));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            InvokeMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            _viewMode.MouseDoubleClick(e, ToDocument(e.Location));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            InvokeMouseWheel(e);
            MouseWheel?.Invoke(this, e);
            if (e is HandledMouseEventArgs)
            {
                ((HandledMouseEventArgs)e).Handled = true;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            InvokeOnKeyDown(e);
            base.OnKeyDown(e);
        }
        #endregion

        #region 批注（编辑框架见批注相关类）
        public EditCommandStack CommandStack { get; private set; }

        public BaseAnnotationEditor ActiveAnnotation { get; set; }

        /// <summary>
        /// 当前批注的属性；没有选中批注时为新批注的默认属性
        /// </summary>
        public AnnotationProperties ActiveProps
        {
            get { return ActiveAnnotation != null ? ActiveAnnotation.Properties : _defaultProps; }
        }

        /// <summary>
        /// 进入创建批注的方式（subtype 为 ZentanorAnnotWidgetTypeNames 之一）
        /// </summary>
        public void SetCreateAnnotationMode(string subtype)
        {
            _defaultProps = new AnnotationProperties(subtype);
            FunctionMode = ApplicationFunctionMode.AnnotationShapeCreateMode;
        }

        public void SelectAnnotation(int pageNum, int index, bool isAdd)
        {
            ActiveAnnotation = EditorsOf(pageNum)[index];
            Invalidate();
        }

        public void LinePattern(bool apply, int pattern)
        {
            ActiveProps.Solid = pattern == 0;
            ActiveProps.DashPattern = pattern == 0 ? new double[0] : new double[] { pattern * 2, pattern * 2 };
        }

        public void LineWidth(bool apply, int width)
        {
            ActiveProps.LineWidth = width < 0 ? 0 : width;
        }

        public void ChooseColor(bool isForeColor)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = isForeColor ? ActiveProps.ForeColor : ActiveProps.InteriorColor;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (isForeColor)
                    {
                        ActiveProps.ForeColor = dialog.Color;
                    }
                    else
                    {
                        ActiveProps.InteriorColor = dialog.Color;
                        ActiveProps.HasFill = true;
                    }
                }
            }
        }

        public void Undo()
        {
            CommandStack.Undo();
            Invalidate();
        }

        public void Redo()
        {
            CommandStack.Redo();
            Invalidate();
        }

        public void RunTest(TestFunction function)
        {
            function();
        }

        /// <summary>
        /// 自测：逐页选中每个批注
        /// </summary>
        public void TestAnnotations()
        {
            for (int i = 0; i < NumPages; i++)
            {
                using (Datalogics.PDFL.Page page = Document.GetPage(i))
                {
                    for (int j = 0; j < page.NumAnnotations; j++)
                    {
                        SelectAnnotation(i, j, false);
                    }
                }
            }
        }

        /// <summary>
        /// 自测文档：当前文档另存一份到临时目录并打开
        /// </summary>
        public void CreateTestDocuments()
        {
            if (Document != null)
            {
                string path = Path.Combine(Path.GetTempPath(), "PSeeScanTest.pdf");
                Document.Save(Datalogics.PDFL.SaveFlags.Full, path);
                CloseOldAndOpenNewDocument(path);
            }
        }
        #endregion
    }
}
