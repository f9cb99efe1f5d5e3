using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 视图控制：翻页、缩放管理、功能方式与打印
    /// </summary>
    public class DotNETController
    {
        public delegate void PageChange(string pageNumber);

        public event PageChange onPageChange;

        public readonly ZoomManager _zoomManager;
        private readonly DocumentView _view;

        public DotNETController(DocumentView view)
        {
            _view = view;
            _zoomManager = new ZoomManager(view);
            _view.PageChanged += View_PageChanged;
        }

        private void View_PageChanged(object sender, EventArgs e)
        {
            onPageChange?.Invoke(DisplayablePageNumber);
        }

        /// <summary>
        /// 当前页码（从 1 开始）
        /// </summary>
        public string DisplayablePageNumber
        {
            get { return _view.Document == null ? "" : (_view.CurrentPage + 1).ToString(); }
        }

        public string DisplayableNumberOfPages
        {
            get { return NumberOfPages.ToString(); }
        }

        public int NumberOfPages
        {
            get { return _view.NumPages; }
        }

        public void firstPage()
        {
            goToPage(0);
        }

        public void previousPage()
        {
            goToPage(_view.CurrentPage - 1);
        }

        public void nextPage()
        {
            goToPage(_view.CurrentPage + 1);
        }

        public void lastPage()
        {
            goToPage(NumberOfPages - 1);
        }

        /// <summary>
        /// 跳到第 pageNum 页（从 0 开始），超出范围时不动
        /// </summary>
        public void goToPage(int pageNum)
        {
            if (pageNum >= 0 && pageNum < NumberOfPages)
            {
                _view.GoToPage(pageNum);
            }
        }

        public void changeZoomLevel(int index)
        {
            _zoomManager.selectZoom(index);
        }

        /// <summary>
        /// 查找文本：找到的位置画在页面上并转到下一个（向前搜索时上一个）；没有找到时告诉用户
        /// </summary>
        public void search(string text)
        {
            if (_view.Document != null && !_view.Search(text))
            {
                ZENTANOR.Common.WinForms.MessageShow.Information("没有找到“" + text.Trim() + "”");
            }
        }

        public void changeDotNETViewerApplicationMode(ApplicationFunctionMode mode)
        {
            _view.FunctionMode = mode;
        }

        /// <summary>
        /// 打印：printDocument 为空时先弹出打印对话框，document 为空时打印当前文档
        /// </summary>
        public void printDocument(PrintDocument printDocument, ZentanorPDFDocument document)
        {
            document = document ?? _view.Document;
            if (document == null)
            {
                return;
            }
            if (printDocument == null)
            {
                printDocument = new PrintDocument();
                printDocument.PrinterSettings.MinimumPage = 1;
                printDocument.PrinterSettings.MaximumPage = document.NumPages;
                printDocument.PrinterSettings.FromPage = 1;
                printDocument.PrinterSettings.ToPage = document.NumPages;
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = printDocument;
                    dialog.AllowSomePages = true;
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
            }
            new ZENTANOR.PSeeScan.Printing.PDFPrint(document, printDocument, new Datalogics.PDFL.DrawParams(), true, false).PrintNow();
        }

        public void Dipose()
        {
            _view.PageChanged -= View_PageChanged;
        }
    }
}
