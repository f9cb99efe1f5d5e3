using System;
using System.Drawing;
using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// DocumentView：鸟瞰图。视图旁的一条缩略图（另一个 DocumentView，IsBridView），框出主视图看到的部分，点击转到该页；
    /// 设置（BirdViewSettingData）：IsYtype 为 1 时在左边，否则在右边；CellCount 为一屏显示的缩略页数，关闭时按拖动后的宽度存回
    /// </summary>
    public partial class DocumentView
    {
        private DotNETController _controller;
        private Splitter _mapSplitter;
        private BirdViewSettingData _birdViewSetting;

        /// <summary>
        /// 是否为鸟瞰图中的视图
        /// </summary>
        public bool IsBridView { get; private set; }

        /// <summary>
        /// 鸟瞰图（没有显示时为 null）
        /// </summary>
        public DocumentView MapView { get; private set; }

        public DotNETController Controller
        {
            get { return _controller ?? (_controller = new DotNETController(this)); }
        }

        /// <summary>
        /// 显示/关闭鸟瞰图（没有打开的文档时不显示）
        /// </summary>
        public void ShowBirdView(bool show)
        {
            if (!show)
            {
                CloseBirdView();
                return;
            }
            if (MapView != null || Document == null || Parent == null)
            {
                return;
            }
            _birdViewSetting = AppSettingService.GetBirdViewSettingData();
            int cells;
            if (!int.TryParse(_birdViewSetting.CellCount, out cells) || cells < 1)
            {
                cells = 5;
            }
            DockStyle side = _birdViewSetting.IsYtype == "0" ? DockStyle.Right : DockStyle.Left;
            SizeF page = _pageSizes[CurrentPage];
            MapView = new DocumentView { IsBridView = true, Dock = side };
            MapView.Width = (int)(Parent.ClientSize.Height / (double)cells * page.Width / page.Height) + 2 * TileManager.PageIndent + SystemInformation.VerticalScrollBarWidth;
            _mapSplitter = new Splitter { Dock = side };
            Parent.Controls.Add(_mapSplitter);
            Parent.Controls.Add(MapView);
            MapView.OpenDocument(Document.FullFileName);
            MapView.setZoom(FitModes.FitWidth, 0);
            MapView.GoToPage(CurrentPage);
            MapView.MouseDown += MapView_MouseDown;
            PageChanged += SyncMapView;
            ZoomChanged += SyncMapView;
            ((ScrollableControl)this).Scroll += SyncMapView;
            DocumentClosed += CloseMapView;
        }

        private void CloseMapView(object sender, EventArgs e)
        {
            CloseBirdView();
        }

        /// <summary>
        /// 关闭鸟瞰图，按它现在的宽度算出一屏的缩略页数并保存设置
        /// </summary>
        private void CloseBirdView()
        {
            if (MapView == null)
            {
                return;
            }
            SizeF page = MapView._pageSizes[0];
            double thumbHeight = (MapView.Width - 2 * TileManager.PageIndent - SystemInformation.VerticalScrollBarWidth) * page.Height / page.Width;
            int cells = Math.Max(1, (int)Math.Round(MapView.Height / Math.Max(thumbHeight, 1)));
            AppSettingService.UpdateBirdViewSettingData(cells.ToString(), Num(_birdViewSetting.MainViewCellCount, 50), MapView.Dock == DockStyle.Left ? "1" : "0", Num(_birdViewSetting.IsMainViewYtype, 1));
            PageChanged -= SyncMapView;
            ZoomChanged -= SyncMapView;
            ((ScrollableControl)this).Scroll -= SyncMapView;
            DocumentClosed -= CloseMapView;
            MapView.CloseDocument();
            MapView.Parent.Controls.Remove(MapView);
            _mapSplitter.Parent.Controls.Remove(_mapSplitter);
            MapView.Dispose();
            _mapSplitter.Dispose();
            MapView = null;
        }

        private static string Num(string value, int defaultValue)
        {
            int n;
            return int.TryParse(value, out n) ? n.ToString() : defaultValue.ToString();
        }

        private void SyncMapView(object sender, EventArgs e)
        {
            if (MapView != null)
            {
                MapView.GoToPage(CurrentPage);
                MapView.Invalidate();
            }
        }

        /// <summary>
        /// 点击鸟瞰图中的页：主视图转到该页
        /// </summary>
        private void MapView_MouseDown(object sender, MouseEventArgs e)
        {
            int page = MapView.GetPageByCoord(MapView.ToDocument(e.Location));
            if (page >= 0)
            {
                GoToPage(page);
            }
        }

        /// <summary>
        /// 鸟瞰图中框出主视图当前页上看得到的部分
        /// </summary>
        private void DrawMainViewFrame(Graphics g)
        {
            DocumentView main = Parent == null ? null : FindMainView();
            if (!IsBridView || main == null || main.Document == null || main._pageRects.Count != _pageRects.Count)
            {
                return;
            }
            int pageNum = main.CurrentPage;
            Rectangle mainPage = main._pageRects[pageNum];
            Rectangle visible = new Rectangle(main.Scroll, main.ClientSize);
            visible.Intersect(mainPage);
            if (visible.IsEmpty)
            {
                return;
            }
            Rectangle mapPage = _pageRects[pageNum];
            double k = mapPage.Width / (double)mainPage.Width;
            Rectangle frame = new Rectangle(mapPage.X + (int)((visible.X - mainPage.X) * k), mapPage.Y + (int)((visible.Y - mainPage.Y) * k), (int)(visible.Width * k), (int)(visible.Height * k));
            frame.Offset(AutoScrollPosition);
            using (Pen pen = new Pen(Color.Blue, 2))
            {
                g.DrawRectangle(pen, frame);
            }
        }

        private DocumentView FindMainView()
        {
            foreach (Control c in Parent.Controls)
            {
                DocumentView view = c as DocumentView;
                if (view != null && view.MapView == this)
                {
                    return view;
                }
            }
            return null;
        }
    }
}
