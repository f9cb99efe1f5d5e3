namespace DotNETViewerComponent
{
    /// <summary>
    /// DocumentView：鸟瞰图（另一个 DocumentView，IsBridView）
    /// </summary>
    public partial class DocumentView
    {
        private DotNETController _controller;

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
    }
}
