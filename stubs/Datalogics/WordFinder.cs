// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: the words of a page with their quads, from the
// characters Docnet.Core (PDFium) extracts with their boxes; a word ends at white space.
using System;
using System.Collections.Generic;
using System.Text;
using Docnet.Core;
using Docnet.Core.Models;

namespace Datalogics.PDFL
{
    public enum WordFinderVersion
    {
        Latest = 0
    }

    public class WordFinderConfig
    {
    }

    public class WordFinder : IDisposable
    {
        private const double PixelsPerPoint = 4;   // 字框按像素取整，每点 4 像素时误差不过 0.25 点
        private readonly Document _doc;

        public WordFinder(Document document, WordFinderVersion version, WordFinderConfig config)
        {
            _doc = document;
        }

        /// <summary>第 pageNum 页（从 0 起）的词，按阅读顺序</summary>
        public IList<Word> GetWordList(int pageNum)
        {
            List<Word> words = new List<Word>();
            using (Page page = _doc.GetPage(pageNum))
            using (var reader = DocLib.Instance.GetDocReader(_doc.CurrentBytes(), new PageDimensions(PixelsPerPoint)))
            using (var pageReader = reader.GetPageReader(pageNum))
            {
                Matrix toPdf = page.DisplayMatrix(pageReader.GetPageWidth(), pageReader.GetPageHeight()).Invert();
                StringBuilder text = new StringBuilder();
                List<Quad> quads = new List<Quad>();
                foreach (Character c in pageReader.GetCharacters())
                {
                    if (!char.IsWhiteSpace(c.Char) && c.Char != '\0')
                    {
                        text.Append(c.Char);
                        quads.Add(new Quad(new Rect(c.Box.Left, c.Box.Bottom, c.Box.Right, c.Box.Top).Transform(toPdf)));
                    }
                    else if (text.Length > 0)
                    {
                        words.Add(new Word(text.ToString(), quads));
                        text.Clear();
                        quads = new List<Quad>();
                    }
                }
                if (text.Length > 0)
                {
                    words.Add(new Word(text.ToString(), quads));
                }
            }
            return words;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>词：文字与各字的四边形（页面坐标）</summary>
    public class Word
    {
        internal Word(string text, IList<Quad> quads)
        {
            Text = text;
            Quads = quads;
        }

        public string Text { get; }

        public IList<Quad> Quads { get; }
    }

    public class Quad
    {
        internal Quad(Rect r)
        {
            TopRight = new Point(r.URx, r.URy);
            BottomLeft = new Point(r.LLx, r.LLy);
        }

        public Point TopRight { get; }
        public Point BottomLeft { get; }
    }
}
