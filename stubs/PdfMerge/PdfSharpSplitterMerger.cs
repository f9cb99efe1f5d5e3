// Stand-in for PdfMerge.SplitMergeLib (outside code that cannot be had): only the members the merge form calls; PDFsharp does the work.
using System;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace PdfMerge.SplitMergeLib
{
    public class PaginationFormatting
    {
        public enum PaginationFormats
        {
            PF_1
        }
    }

    /// <summary>按加入的顺序合并 PDF，并为文件加书签（可带上文件自身的书签）</summary>
    public class PdfSharpSplitterMerger
    {
        private readonly List<string> _files = new List<string>();
        private readonly List<Tuple<string, int, bool, string>> _bookmarks = new List<Tuple<string, int, bool, string>>();

        public void Add(string file)
        {
            _files.Add(file);
        }

        public void AddBookmarksFromFile(string title, int level, bool addFileBookmarks, string file)
        {
            _bookmarks.Add(Tuple.Create(title, level, addFileBookmarks, file));
        }

        public void Finish(string outFile, string annotation, bool numberPages, int startPage, PaginationFormatting.PaginationFormats format)
        {
            if (numberPages)
            {
                throw new NotSupportedException("numberPages");
            }
            using (PdfDocument output = new PdfDocument())
            {
                Dictionary<string, int> firstPage = new Dictionary<string, int>();
                Dictionary<string, PdfDocument> inputs = new Dictionary<string, PdfDocument>();
                foreach (string file in _files)
                {
                    PdfDocument input = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                    inputs[file] = input;
                    firstPage[file] = output.PageCount;
                    foreach (PdfPage page in input.Pages)
                    {
                        output.AddPage(page);
                    }
                }
                foreach (Tuple<string, int, bool, string> mark in _bookmarks)
                {
                    int first;
                    if (!firstPage.TryGetValue(mark.Item4, out first))
                    {
                        continue;
                    }
                    PdfOutline outline = output.Outlines.Add(mark.Item1, output.Pages[first]);
                    if (mark.Item3)
                    {
                        CopyOutlines(inputs[mark.Item4], inputs[mark.Item4].Outlines, outline.Outlines, output, first);
                    }
                }
                output.Save(outFile);
                foreach (PdfDocument input in inputs.Values)
                {
                    input.Dispose();
                }
            }
        }

        private static void CopyOutlines(PdfDocument input, PdfOutlineCollection source, PdfOutlineCollection target, PdfDocument output, int offset)
        {
            foreach (PdfOutline item in source)
            {
                int index = item.DestinationPage == null ? -1 : IndexOf(input, item.DestinationPage);
                if (index < 0)
                {
                    continue;
                }
                PdfOutline copy = target.Add(item.Title, output.Pages[offset + index]);
                CopyOutlines(input, item.Outlines, copy.Outlines, output, offset);
            }
        }

        private static int IndexOf(PdfDocument document, PdfPage page)
        {
            for (int i = 0; i < document.PageCount; i++)
            {
                if (ReferenceEquals(document.Pages[i], page) || document.Pages[i].Reference == page.Reference)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
