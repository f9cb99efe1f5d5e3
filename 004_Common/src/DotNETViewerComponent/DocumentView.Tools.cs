using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Datalogics.PDFL;
using Color = System.Drawing.Color;

namespace DotNETViewerComponent
{
    /// <summary>
    /// DocumentView：文本搜索（找到的位置画在页面上，上一个/下一个）与转到目标
    /// </summary>
    public partial class DocumentView
    {
        private readonly Dictionary<int, IList<Word>> _pageWords = new Dictionary<int, IList<Word>>();
        private ZentanorPDFDocument _wordsDocument;
        private string _searchText;
        private int _searchIndex = -1;

        /// <summary>
        /// 找到的位置：页号（从 0 起）与页面坐标中的矩形
        /// </summary>
        public List<KeyValuePair<int, Rect>> SearchResults { get; } = new List<KeyValuePair<int, Rect>>();

        /// <summary>
        /// 向前（往文档开头）搜索
        /// </summary>
        public bool SearchBackward { get; set; }

        /// <summary>
        /// 搜索 text（不分大小写）：新的文字找出所有页上的位置并转到当前页起的第一个，同一文字再搜则转到下一个（向前搜索时上一个），
        /// 首尾相接。文字为空时清除标记。没有找到时返回 false
        /// </summary>
        public bool Search(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0 || Document == null)
            {
                IsSerchRectDraw = false;
                SearchResults.Clear();
                _searchText = null;
                _searchIndex = -1;
                Invalidate();
                return true;
            }
            if (_wordsDocument != Document)
            {
                _pageWords.Clear();
                _wordsDocument = Document;
                _searchText = null;
            }
            if (!string.Equals(text, _searchText, StringComparison.OrdinalIgnoreCase))
            {
                _searchText = text;
                SearchResults.Clear();
                for (int i = 0; i < NumPages; i++)
                {
                    FindOnPage(i, text);
                }
                _searchIndex = SearchBackward ? SearchResults.FindLastIndex(r => r.Key <= CurrentPage) : SearchResults.FindIndex(r => r.Key >= CurrentPage);
                if (_searchIndex < 0 && SearchResults.Count > 0)
                {
                    _searchIndex = SearchBackward ? SearchResults.Count - 1 : 0;
                }
            }
            else if (SearchResults.Count > 0)
            {
                _searchIndex = (_searchIndex + (SearchBackward ? -1 : 1) + SearchResults.Count) % SearchResults.Count;
            }
            IsSerchRectDraw = SearchResults.Count > 0;
            if (_searchIndex >= 0)
            {
                ShowSearchResult(SearchResults[_searchIndex]);
            }
            Invalidate();
            return SearchResults.Count > 0;
        }

        /// <summary>
        /// 页上各词以空格相连，文字的每处出现标出它所跨的词
        /// </summary>
        private void FindOnPage(int pageNum, string text)
        {
            IList<Word> words;
            if (!_pageWords.TryGetValue(pageNum, out words))
            {
                using (WordFinder finder = new WordFinder(Document, WordFinderVersion.Latest, new WordFinderConfig()))
                {
                    words = finder.GetWordList(pageNum);
                }
                _pageWords[pageNum] = words;
            }
            StringBuilder line = new StringBuilder();
            List<int> starts = new List<int>();
            foreach (Word w in words)
            {
                starts.Add(line.Length);
                line.Append(w.Text).Append(' ');
            }
            string pageText = line.ToString();
            for (int at = pageText.IndexOf(text, StringComparison.OrdinalIgnoreCase); at >= 0; at = pageText.IndexOf(text, at + text.Length, StringComparison.OrdinalIgnoreCase))
            {
                Rect box = null;
                for (int i = 0; i < words.Count; i++)
                {
                    if (starts[i] < at + text.Length && starts[i] + words[i].Text.Length > at)
                    {
                        foreach (Quad q in words[i].Quads)
                        {
                            box = box == null ? new Rect(q.BottomLeft.H, q.BottomLeft.V, q.TopRight.H, q.TopRight.V)
                                : new Rect(Math.Min(box.LLx, q.BottomLeft.H), Math.Min(box.LLy, q.BottomLeft.V), Math.Max(box.URx, q.TopRight.H), Math.Max(box.URy, q.TopRight.V));
                        }
                    }
                }
                if (box != null)
                {
                    SearchResults.Add(new KeyValuePair<int, Rect>(pageNum, box));
                }
            }
        }

        /// <summary>
        /// 找到的位置在视图中的矩形（窗口坐标）
        /// </summary>
        private Rectangle SearchRectOnView(KeyValuePair<int, Rect> result)
        {
            Rect r = result.Value.Transform(GetPagePdfToWinCoordMatrix(result.Key));
            Rectangle rect = Rectangle.FromLTRB((int)Math.Floor(r.LLx), (int)Math.Floor(r.LLy), (int)Math.Ceiling(r.URx), (int)Math.Ceiling(r.URy));
            rect.Offset(AutoScrollPosition);
            return rect;
        }

        /// <summary>
        /// 转到找到的位置：不在视图中时滚到它所在处
        /// </summary>
        private void ShowSearchResult(KeyValuePair<int, Rect> result)
        {
            Rectangle rect = SearchRectOnView(result);
            if (!ClientRectangle.Contains(rect))
            {
                Scroll = new System.Drawing.Point(Math.Max(0, Scroll.X + rect.X - ClientSize.Width / 2), Math.Max(0, Scroll.Y + rect.Y - ClientSize.Height / 3));
            }
            EditPage = result.Key;
        }

        private void DrawSearchRects(Graphics g)
        {
            if (!IsSerchRectDraw || Document == null)
            {
                return;
            }
            using (Brush all = new SolidBrush(Color.FromArgb(90, Color.Yellow)))
            using (Brush current = new SolidBrush(Color.FromArgb(110, Color.OrangeRed)))
            {
                for (int i = 0; i < SearchResults.Count; i++)
                {
                    Rectangle rect = SearchRectOnView(SearchResults[i]);
                    if (rect.IntersectsWith(ClientRectangle))
                    {
                        g.FillRectangle(i == _searchIndex ? current : all, rect);
                        if (i == _searchIndex)
                        {
                            g.DrawRectangle(Pens.Red, rect);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 绘图区中按下鼠标的位置
        /// </summary>
        public System.Drawing.Point StartPosition { get; set; }

        /// <summary>
        /// 窗口坐标是否落在某一页上
        /// </summary>
        public bool PonintIsinTheArea(System.Drawing.Point location)
        {
            return Document != null && GetPageByCoord(ToDocument(location)) >= 0;
        }

        /// <summary>
        /// Esc：取消当前批注与创建方式，回到批注编辑方式
        /// </summary>
        public void KeyEscape()
        {
            ActiveAnnotation = null;
            FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
            Invalidate();
        }

        /// <summary>
        /// 转到目标所指的页（页号不在文档中时不动）
        /// </summary>
        public void GoToDestionation(ViewDestination destination)
        {
            if (destination != null)
            {
                GoToPage(destination.PageNumber);
            }
        }
    }
}
