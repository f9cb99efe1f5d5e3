using System;
using System.Globalization;
using System.Linq;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 缩放请求：缩放倍数（1 = 100%）与适应方式
    /// </summary>
    public class ZoomEventArgs : EventArgs
    {
        public ZoomEventArgs(double zoom, FitModes fit)
        {
            Zoom = zoom;
            Fit = fit;
        }

        public double Zoom { get; private set; }

        public FitModes Fit { get; private set; }
    }

    /// <summary>
    /// 缩放管理：固定的缩放级别（下拉框）与自定义缩放，放大/缩小时经过“适应页面/适应宽度”
    /// </summary>
    public class ZoomManager
    {
        public delegate void ZoomLevelChanged(int zoomPosition);
        public delegate void CustomZoomLevelSelected(double zoomValue);

        public event ZoomLevelChanged onZoomLevelChange;
        public event CustomZoomLevelSelected onCustomZoomLevel;

        /// <summary>
        /// 固定缩放级别（百分比），最后两项为适应页面、适应宽度
        /// </summary>
        public readonly string[] zoomArray = { "10%", "25%", "50%", "75%", "100%", "125%", "150%", "200%", "300%", "400%", "800%", "适合页面", "适合宽度" };
        private static readonly double[] ZoomValues = { 0.1, 0.25, 0.5, 0.75, 1, 1.25, 1.5, 2, 3, 4, 8 };
        private const int FitPageIndex = 11;
        private const int FitWidthIndex = 12;

        public int selectedZoomIndex = FitPageIndex;
        private double _customZoom = 1;
        private readonly DocumentView _view;

        public ZoomManager(DocumentView view)
        {
            _view = view;
            _view.ZoomChanged += View_ZoomChanged;
        }

        /// <summary>
        /// 记下当前的缩放倍数，作为放大/缩小的起点
        /// </summary>
        public void setCustomZoom(double zoom)
        {
            _customZoom = zoom;
        }

        /// <summary>
        /// 按下拉框序号缩放
        /// </summary>
        public void selectZoom(int index)
        {
            if (index < 0 || index >= zoomArray.Length)
            {
                return;
            }
            selectedZoomIndex = index;
            if (index == FitPageIndex)
            {
                _view.RequestZoom(new ZoomEventArgs(0, FitModes.FitPage));
            }
            else if (index == FitWidthIndex)
            {
                _view.RequestZoom(new ZoomEventArgs(0, FitModes.FitWidth));
            }
            else
            {
                _view.RequestZoom(new ZoomEventArgs(ZoomValues[index], FitModes.FitNone));
            }
        }

        public void increaseZoom()
        {
            double next = ZoomValues.FirstOrDefault(z => z > _customZoom + 1e-6);
            StepZoom(next == 0 ? ZoomValues[ZoomValues.Length - 1] : next, true);
        }

        public void decreaseZoom()
        {
            double next = ZoomValues.LastOrDefault(z => z < _customZoom - 1e-6);
            StepZoom(next == 0 ? ZoomValues[0] : next, false);
        }

        /// <summary>
        /// 跨过适应页面/适应宽度的倍数时先停在该处
        /// </summary>
        private void StepZoom(double next, bool isEnlarge)
        {
            FitModes fit = FitModes.FitNone;
            if (_view.Document != null)
            {
                using (Datalogics.PDFL.Page page = _view.Document.GetPage(_view.CurrentPage))
                {
                    fit = ZentanorTools.GetFitToPageOrFitToWidth(_view.ClientSize, _view.TileManager, page, _customZoom, next, _view.CurrentPage, isEnlarge);
                }
            }
            _view.RequestZoom(new ZoomEventArgs(next, fit));
            _customZoom = _view.Zoom;
        }

        private void View_ZoomChanged(object sender, EventArgs e)
        {
            _customZoom = _view.Zoom;
            int index = _view.TileManager.Fit == FitModes.FitPage ? FitPageIndex
                : _view.TileManager.Fit == FitModes.FitWidth ? FitWidthIndex
                : Array.FindIndex(ZoomValues, z => Math.Abs(z - _view.Zoom) < 1e-6);
            if (index >= 0)
            {
                selectedZoomIndex = index;
                onZoomLevelChange?.Invoke(index);
            }
            else
            {
                onCustomZoomLevel?.Invoke(Math.Round(_view.Zoom * 100, 2));
            }
        }
    }
}
