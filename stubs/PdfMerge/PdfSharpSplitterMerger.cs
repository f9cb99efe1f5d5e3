// Stand-in for PdfMerge.SplitMergeLib.PdfSharpSplitterMerger (PdfMerge, MIT; written for PDFsharp 1.32 + iTextSharp 4.1.6,
// not served). Only the members the merge form calls: Add imports a file's pages, AddBookmarksFromFile adds one bookmark
// at the file's first page (with the file's own bookmarks below it when asked), Finish saves. Page numbering and
// annotation text are not drawn (the form never asks for them; PDFsharp 6 would need a font resolver under Mono).
using System;
using System.Collections.Generic;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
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

    public class PdfSharpSplitterMerger
    {
        readonly PdfDocument output = new PdfDocument();
        readonly Dictionary<string, int> firstPage = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>导入文件的全部页</summary>
        public void Add(string file)
        {
            PdfDocument input = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            firstPage[file] = output.PageCount;
            foreach (PdfPage page in input.Pages)
            {
                output.AddPage(page);
            }
        }

        /// <summary>在该文件的第一页加顶层书签 title（合并窗体只传 level 0）；addFileBookmarks 时把文件自己的书签挂在它下面</summary>
        public void AddBookmarksFromFile(string title, int level, bool addFileBookmarks, string file)
        {
            if (level != 0)
            {
                throw new NotSupportedException("This stand-in adds top-level bookmarks only.");
            }
            if (!firstPage.TryGetValue(file, out int start))
            {
                throw new InvalidOperationException("File not added: " + file);
            }
            PdfOutline mark = output.Outlines.Add(title, output.Pages[start]);
            if (addFileBookmarks)
            {
                PdfDocument input = PdfReader.Open(file, PdfDocumentOpenMode.Import);
                var pageIndex = new Dictionary<PdfObjectID, int>();
                for (int i = 0; i < input.PageCount; i++)
                {
                    pageIndex[input.Pages[i].Reference.ObjectID] = i;
                }
                CopyOutlines(input, input.Internals.Catalog.Elements.GetDictionary("/Outlines"), mark.Outlines, pageIndex, start);
            }
        }

        void CopyOutlines(PdfDocument input, PdfDictionary parent, PdfOutlineCollection target, Dictionary<PdfObjectID, int> pageIndex, int start)
        {
            for (PdfDictionary item = parent?.Elements.GetDictionary("/First"); item != null; item = item.Elements.GetDictionary("/Next"))
            {
                PdfItem dest = item.Elements.GetValue("/Dest") ?? item.Elements.GetDictionary("/A")?.Elements.GetValue("/D");
                if (dest is PdfString || dest is PdfName)
                {
                    dest = NamedDestination(input, dest is PdfString s ? s.Value : ((PdfName)dest).Value.TrimStart('/'));
                }
                if (dest is PdfDictionary d)
                {
                    dest = d.Elements.GetValue("/D");
                }
                PdfReference pageRef = (dest as PdfArray)?.Elements.Count > 0 ? ((PdfArray)dest).Elements[0] as PdfReference : null;
                PdfOutlineCollection children = target;
                if (pageRef != null && pageIndex.TryGetValue(pageRef.ObjectID, out int index))
                {
                    children = target.Add(item.Elements.GetString("/Title"), output.Pages[start + index]).Outlines;
                }
                CopyOutlines(input, item, children, pageIndex, start);
            }
        }

        /// <summary>命名目标：先查 /Dests 字典，再查 /Names /Dests 名字树</summary>
        static PdfItem NamedDestination(PdfDocument input, string name)
        {
            PdfDictionary catalog = input.Internals.Catalog;
            PdfItem found = catalog.Elements.GetDictionary("/Dests")?.Elements.GetValue("/" + name);
            return found ?? FindInNameTree(catalog.Elements.GetDictionary("/Names")?.Elements.GetDictionary("/Dests"), name);
        }

        static PdfItem FindInNameTree(PdfDictionary node, string name)
        {
            if (node == null)
            {
                return null;
            }
            PdfArray names = node.Elements.GetArray("/Names");
            for (int i = 0; names != null && i + 1 < names.Elements.Count; i += 2)
            {
                if ((names.Elements[i] as PdfString)?.Value == name)
                {
                    PdfItem value = names.Elements[i + 1];
                    return value is PdfReference r ? r.Value : value;
                }
            }
            PdfArray kids = node.Elements.GetArray("/Kids");
            for (int i = 0; kids != null && i < kids.Elements.Count; i++)
            {
                PdfItem hit = FindInNameTree(kids.Elements.GetDictionary(i), name);
                if (hit != null)
                {
                    return hit;
                }
            }
            return null;
        }

        /// <summary>保存；页码、注释文字不画（合并窗体传 false 与空串）</summary>
        public void Finish(string outFile, string annotation, bool numberPages, int startPage, PaginationFormatting.PaginationFormats paginationFormat)
        {
            if (numberPages || !string.IsNullOrEmpty(annotation))
            {
                throw new NotSupportedException("This stand-in does not draw page numbers or annotations.");
            }
            output.Save(outFile);
        }
    }
}
