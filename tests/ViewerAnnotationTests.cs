using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotNETViewerComponent;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using Xunit;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.ViewerDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// PSeeScan 查看器的批注：画形状、文字批注、编辑与撤销、链接、批注库写进 PDF、知识库与批注标题。
    /// 查看器在授权检查之后像 PseeObjectManager 那样建（new PDFViewer(false, …)）。
    /// </summary>
    public class ViewerAnnotationTests
    {
        static void Shot(string name) => Screenshot("viewer-annot-" + name);

        static int RedPixels(Control view) => Pixels(view, c => c.R > 180 && c.G < 90 && c.B < 90);

        static void Click(object dotNetViewer, string item) => ((ToolStripMenuItem)FormDriver.Field(dotNetViewer, item)).PerformClick();

        // 形状批注：公开调用与批注按钮进入创建方式，拖动画出矩形、圆、直线、自由线；保存后在 PDF 里
        [Fact]
        public void Shapes_DrawnWithViewerCallsAndButtons_SavedInPdf()
        {
            string file = MakePdf(ProgramRunner.Dir("annot-shapes"), "shapes.pdf", 1, 400);
            PDFViewer viewer = Open(file);
            try
            {
                DotNETViewer dv = viewer.MyViewer;
                DocumentView view = dv.DocView;
                int red = RedPixels(view);
                dv.AddRectAnnotation();
                Drag(view, Client(view, 50, 350), Client(view, 150, 250));
                Click(dv, "Oval");
                Drag(view, Client(view, 200, 350), Client(view, 350, 250));
                dv.AddLineAnnotation();
                Drag(view, Client(view, 50, 200), Client(view, 350, 200));
                Click(dv, "InkAnnotationBtn");
                Drag(view, Client(view, 60, 60), Client(view, 100, 150), Client(view, 140, 60), Client(view, 180, 150));
                // 错误输入：单击不拖动，不建批注，仍在创建方式；Esc 退出
                dv.AddRectAnnotation();
                Drag(view, Client(view, 300, 100), Client(view, 300, 100));
                Assert.Equal(ApplicationFunctionMode.AnnotationShapeCreateMode, view.FunctionMode);
                view.InvokeOnKeyDown(new KeyEventArgs(Keys.Escape));
                Assert.Equal(ApplicationFunctionMode.AnnotationEditMode, view.FunctionMode);
                Pump(500);
                Shot("shapes");
                Assert.True(RedPixels(view) > red + 200);
                Assert.True(view.IsDocumentChanged);
                Assert.True(view.SaveDocument());
            }
            finally
            {
                viewer.Dispose();
            }
            PdfDocument saved = PdfReader.Open(file, PdfDocumentOpenMode.Import);
            PdfArray annots = saved.Pages[0].Elements.GetArray("/Annots");
            var dicts = Enumerable.Range(0, annots.Elements.Count).Select(i => (PdfDictionary)((PdfReference)annots.Elements[i]).Value).ToList();
            Assert.Equal(new[] { "/Square", "/Circle", "/Line", "/Ink" }, dicts.Select(d => d.Elements.GetName("/Subtype")));
            PdfRectangle square = dicts[0].Elements.GetRectangle("/Rect");
            Assert.InRange(square.X1, 48, 52);
            Assert.InRange(square.Y2, 348, 352);
            Assert.Equal(1, dicts[0].Elements.GetArray("/C").Elements.GetReal(0), 2);
            PdfArray line = dicts[2].Elements.GetArray("/L");
            Assert.InRange(line.Elements.GetReal(2) - line.Elements.GetReal(0), 297, 303);
            Assert.True(((PdfArray)dicts[3].Elements.GetArray("/InkList").Elements[0]).Elements.Count >= 8);
        }

        // 文字批注：文字批注方式下单击页面建批注，改它的文字（编辑框改 ActiveProps.Contents），保存后在 PDF 里
        [Fact]
        public void TextNote_AddedAndTextEdited_SavedInPdf()
        {
            string file = MakePdf(ProgramRunner.Dir("annot-note"), "note.pdf", 1, 400);
            PDFViewer viewer = Open(file);
            try
            {
                DocumentView view = viewer.MyViewer.DocView;
                view.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.FreeText);
                // 错误输入：点在页外（灰色背景），不建批注
                Drag(view, new Point(2, 2));
                Assert.Equal(0, view.Document.GetPage(0).NumAnnotations);
                Drag(view, Client(view, 100, 300));
                Assert.Equal(ApplicationFunctionMode.AnnotationEditMode, view.FunctionMode);
                Assert.IsType<FreeTextAnnotationEditor>(view.ActiveAnnotation);
                view.ActiveProps.Contents = "此处疏散宽度不足";
                Pump(300);
                Shot("note");
                Assert.True(view.SaveDocument());
            }
            finally
            {
                viewer.Dispose();
            }
            PdfDictionary note = (PdfDictionary)((PdfReference)PdfReader.Open(file, PdfDocumentOpenMode.Import).Pages[0].Elements.GetArray("/Annots").Elements[0]).Value;
            Assert.Equal("/FreeText", note.Elements.GetName("/Subtype"));
            Assert.Equal("此处疏散宽度不足", note.Elements.GetString("/Contents"));
            Assert.InRange(note.Elements.GetRectangle("/Rect").X1, 97, 101);
        }

        // 编辑批注：选中、平移、拉控制点缩放、线型、线宽、颜色、删除；撤销与重做
        [Fact]
        public void Annotation_EditedThenUndoneAndRedone()
        {
            string file = MakePdf(ProgramRunner.Dir("annot-edit"), "edit.pdf", 1, 400);
            PDFViewer viewer = Open(file);
            try
            {
                DocumentView view = viewer.MyViewer.DocView;
                viewer.MyViewer.AddRectAnnotation();
                Drag(view, Client(view, 100, 300), Client(view, 200, 200));
                Func<Datalogics.PDFL.Rect> rect = () => view.Document.GetPage(0).GetAnnotation(0).Rect;
                view.SelectAnnotation(0, 0, false);
                view.TransformAnnotation(new Datalogics.PDFL.Matrix().Translate(50, 0));
                view.EditCheckPoint();
                Assert.Equal(150, rect().LLx, 0);
                // 错误输入：远处的点不命中批注
                Assert.Equal(HitFlags.NoHit, view.ActiveAnnotation.TestHit(new Datalogics.PDFL.Point(20, 20)).flags);
                Hit hit = view.ActiveAnnotation.TestHit(new Datalogics.PDFL.Point(251, 299));
                Assert.Equal(GuideLayout.NE, hit.guide.Layout);
                view.MoveGuide(hit.guide, new Datalogics.PDFL.Point(300, 350));
                view.EditCheckPoint();
                Assert.Equal(new[] { 150.0, 200, 300, 350 }, new[] { rect().LLx, rect().LLy, rect().URx, rect().URy }.Select(x => Math.Round(x)));
                view.LinePattern(false, 2);
                view.LineWidth(false, 3);
                view.ActiveProps.ForeColor = Color.Blue;
                Datalogics.PDFL.Annotation a = view.Document.GetPage(0).GetAnnotation(0);
                Assert.Equal(new[] { 4.0, 4 }, a.DashPattern);
                Assert.Equal(3, a.Width);
                Assert.Equal(1, a.Color.B, 2);
                view.Undo();
                Assert.Equal(250, rect().URx, 0);
                view.Undo();
                Assert.Equal(100, rect().LLx, 0);
                view.Redo();
                Assert.Equal(150, rect().LLx, 0);
                Pump(300);
                Shot("edit");
                view.SelectAnnotation(0, 0, false);
                view.DeleteAnnotation();
                Assert.Equal(0, view.Document.GetPage(0).NumAnnotations);
                view.Undo();
                Assert.Equal(1, view.Document.GetPage(0).NumAnnotations);
                view.Redo();
                Assert.Equal(0, view.Document.GetPage(0).NumAnnotations);
                // 不是最后一个的批注：移动后删去，撤销两次回到原处原位，另一个不动
                viewer.MyViewer.AddRectAnnotation();
                Drag(view, Client(view, 100, 300), Client(view, 200, 200));
                viewer.MyViewer.AddRectAnnotation();
                Drag(view, Client(view, 250, 300), Client(view, 350, 200));
                view.SelectAnnotation(0, 0, false);
                view.TransformAnnotation(new Datalogics.PDFL.Matrix().Translate(0, 50));
                view.EditCheckPoint();
                view.DeleteAnnotation();
                view.Undo();
                view.Undo();
                Datalogics.PDFL.Page page = view.Document.GetPage(0);
                Assert.Equal(new[] { 100.0, 200, 250, 200 }, new[] { page.GetAnnotation(0).Rect.LLx, page.GetAnnotation(0).Rect.LLy, page.GetAnnotation(1).Rect.LLx, page.GetAnnotation(1).Rect.LLy }.Select(x => Math.Round(x)));
            }
            finally
            {
                viewer.Dispose();
            }
        }

        // 建、删批注与文字批注编辑框离开：查看器把事件交给像 PseeObjectManager.ConnectEvent 那样订阅的调用者，各一次
        [Fact]
        public void AnnotationEvents_AddDeleteAndLoseFocus_ReachTheCaller()
        {
            PDFViewer viewer = Open(MakePdf(ProgramRunner.Dir("annot-events"), "events.pdf", 1, 400));
            try
            {
                DotNETViewer dv = viewer.MyViewer;
                DocumentView view = dv.DocView;
                var raised = new List<string>();
                dv.EventAddAnnotation += (s, e) => raised.Add("add " + ((BaseAnnotationEditor)s).Properties.Subtype);
                dv.EventDeleteAnnotation += (s, e) => raised.Add("delete " + ((BaseAnnotationEditor)s).Properties.Subtype);
                dv.EventAnnotationLoseFocus += (s, e) => raised.Add("lose focus " + ((BaseAnnotationEditor)s).Properties.Subtype);
                dv.AddRectAnnotation();
                Drag(view, Client(view, 50, 350), Client(view, 150, 250));
                view.InvokeOnKeyDown(new KeyEventArgs(Keys.Escape));
                view.SelectAnnotation(0, 0, false);
                view.InvokeOnKeyDown(new KeyEventArgs(Keys.Delete));
                view.SetCreateAnnotationMode(ZentanorAnnotWidgetTypeNames.FreeText);
                Drag(view, Client(view, 100, 300));
                RichTextBox box = view.Controls.OfType<RichTextBox>().Single();
                box.Text = "疏散宽度";
                Call(box, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Pump();
                Assert.Equal(new[] { "add Square", "delete Square", "add FreeText", "lose focus FreeText" }, raised);
            }
            finally
            {
                viewer.Dispose();
            }
        }

        /// <summary>像用户那样把鼠标移到视图上，按住或松开 Ctrl（X 测试扩展；没有窗口管理器时键盘跟随鼠标）</summary>
        static void Ctrl(Control view, bool press)
        {
            IntPtr d = ProgramRunner.XOpenDisplay(null);
            Point p = view.PointToScreen(new Point(view.Width / 2, view.Height / 2));
            ProgramRunner.XTestFakeMotionEvent(d, 0, p.X, p.Y, IntPtr.Zero);
            ProgramRunner.XTestFakeKeyEvent(d, ProgramRunner.XKeysymToKeycode(d, (IntPtr)0xffe3), press, IntPtr.Zero);
            ProgramRunner.XCloseDisplay(d);
            Pump(300);
        }

        // 链接：编辑方式下按住 Ctrl 单击——跳到本文档的目标页；网址与另一 PDF 交给系统打开（这里没有打开程序：Process.Start 报找不到文件）
        [Fact]
        public void Links_CtrlClickFollowsGoToUriAndOtherPdf()
        {
            string dir = ProgramRunner.Dir("annot-link");
            File.Copy(MakePdf(dir, "other.pdf", 1, 400), Path.Combine(dir, "other-copy.pdf"));
            string file = Path.Combine(dir, "links.pdf");
            var doc = new iTextSharp.text.Document(new iTextSharp.text.Rectangle(400, 400));
            iTextSharp.text.pdf.PdfWriter.GetInstance(doc, new FileStream(file, FileMode.Create));
            doc.Open();
            doc.Add(new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk("page2").SetLocalGoto("p2")));
            doc.Add(new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk("web").SetAnchor("https://example.com/a")));
            doc.Add(new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk("other").SetRemoteGoto(Path.Combine(dir, "other.pdf"), 1)));
            doc.Add(new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk("beside").SetRemoteGoto("other.pdf", 1)));  // 相对路径：在打开的 PDF 旁找，不在工作目录
            doc.NewPage();
            doc.Add(new iTextSharp.text.Paragraph(new iTextSharp.text.Chunk("two").SetLocalDestination("p2")));
            doc.Close();
            PDFViewer viewer = Open(file);
            try
            {
                DocumentView view = viewer.MyViewer.DocView;
                Call(viewer.MyViewer, "i4c2tTMr0H", null, EventArgs.Empty);   // 查看器的“编辑”方式处理：控制器切到编辑方式
                Func<int, Point> at = i =>
                {
                    Datalogics.PDFL.Rect r = view.Document.GetPage(0).GetAnnotation(i).Rect;
                    return Client(view, (r.LLx + r.URx) / 2, (r.LLy + r.URy) / 2);
                };
                // 错误输入：不按 Ctrl 单击链接不跳转
                Drag(view, at(0));
                Assert.Equal(0, view.CurrentPage);
                Ctrl(view, true);
                try
                {
                    Drag(view, at(0));
                    Assert.Equal(1, view.CurrentPage);
                    view.GoToPage(0);
                    Pump(300);
                    foreach (int i in new[] { 1, 2, 3 })
                    {
                        var e = Assert.ThrowsAny<Exception>(() => Drag(view, at(i)));
                        Assert.Contains("System.Diagnostics.Process.Start", e.InnerException.StackTrace);
                    }
                }
                finally
                {
                    Ctrl(view, false);
                }
            }
            finally
            {
                viewer.Dispose();
            }
        }

        static readonly string[] StoredColumns = ("sort pdfName pdfPath fileHashCode typeName typeContent dataOrder guiFan tiaoCi isFromFile pageNum inIndex subtype title contents rtf guId "
            + "bottom height left lLx lLy right roundedHeight roundedWidth top uRx uRy width startPoint_H startPoint_V endPoint_H endPoint_V pvertices_X pvertices_Y scribbles "
            + "foreColor_A foreColor_R foreColor_G foreColor_B interiorColor_A interiorColor_R interiorColor_G interiorColor_B textColor_A textColor_R textColor_G textColor_B hasFill fontFace fontSize").Split(' ');

        // 批注库：宿主接口 PseeObjectManager 把批注库（Annotation 表）里的批注写进 PDF，并列出程序批注库的内容；AnnotationService 增、读、改、删
        [Fact]
        public void StoredAnnotations_WrittenByHostApi_AndListed()
        {
            string dir = ProgramRunner.Dir("annot-stored");
            string src = Path.Combine(dir, "stored.pdf"), dest = Path.Combine(dir, "stored-out.pdf"), db = Path.Combine(dir, "stored.db");
            var pdf = new PdfDocument();
            foreach (int i in new[] { 0, 1 }) pdf.AddPage().AddWebLink(new PdfRectangle(new XRect(10, 10, 50, 20)), "https://example.com/a");
            pdf.Save(src);
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "CREATE TABLE Annotation (" + string.Join(",", StoredColumns.Select(c => "[" + c + "] TEXT")) + ")";
                cmd.ExecuteNonQuery();
                var rect = new Dictionary<string, string> { { "lLx", "100" }, { "left", "100" }, { "lLy", "100" }, { "bottom", "100" }, { "uRx", "200" }, { "right", "200" }, { "uRy", "160" }, { "top", "160" },
                    { "foreColor_A", "255" }, { "foreColor_R", "255" }, { "interiorColor_A", "255" }, { "interiorColor_R", "255" }, { "interiorColor_G", "255" }, { "hasFill", "True" }, { "pvertices_X", "" }, { "pvertices_Y", "" } };
                foreach (var row in new[] { new[] { src, "Square", "0" }, new[] { src, "FreeText", "0" }, new[] { src, "Circle", "1" }, new[] { "/other/file.pdf", "Circle", "0" } })
                {
                    cmd.CommandText = "INSERT INTO Annotation VALUES (" + string.Join(",", StoredColumns.Select(c => "@" + c)) + ")";
                    cmd.Parameters.Clear();
                    foreach (string c in StoredColumns)
                        cmd.Parameters.AddWithValue("@" + c, c == "pdfPath" ? row[0] : c == "subtype" ? row[1] : c == "pageNum" ? row[2] : c == "typeContent" ? "疏散宽度不足" : rect.ContainsKey(c) ? rect[c] : "0");
                    cmd.ExecuteNonQuery();
                }
            }
            var viewer = new PDFViewer(false, null);
            try
            {
                Assert.True(viewer.MyViewer.CreateZentanorAnnotPdfFile(db, src, dest, true));
                // 错误输入：源文件不存在
                Assert.False(viewer.MyViewer.CreateZentanorAnnotPdfFile(db, Path.Combine(dir, "missing.pdf"), Path.Combine(dir, "x.pdf"), false));
            }
            finally
            {
                viewer.Dispose();
            }
            PdfDocument saved = PdfReader.Open(dest, PdfDocumentOpenMode.Import);
            Func<int, List<PdfDictionary>> annotsOf = n => saved.Pages[n].Elements.GetArray("/Annots").Elements.Select(r => (PdfDictionary)((PdfReference)r).Value).ToList();
            var dicts = annotsOf(0);
            // 原有的链接清掉了；各条批注只在自己的页上
            Assert.Equal(new[] { "/Square", "/Text" }, dicts.Select(d => d.Elements.GetName("/Subtype")));
            Assert.Equal(new[] { "/Circle" }, annotsOf(1).Select(d => d.Elements.GetName("/Subtype")));
            Assert.Equal(new[] { 100.0, 100, 200, 160 }, Enumerable.Range(0, 4).Select(i => dicts[0].Elements.GetArray("/Rect").Elements.GetReal(i)));
            Assert.Equal(new[] { 1.0, 1, 0 }, Enumerable.Range(0, 3).Select(i => dicts[0].Elements.GetArray("/IC").Elements.GetReal(i)));
            Assert.Equal("疏散宽度不足", dicts[1].Elements.GetString("/Contents"));

            string annotDb = Path.Combine(dir, "PSeeAnnotation.db");
            Assert.True(AnnotationService.CreateAnnotationsDB(annotDb));
            Assert.True(AnnotationService.UpdateAnnotAnnotStartAndStopData("(1)", "审查开始:", "(2)", "审查结束"));
            Assert.Equal("审查开始:", AnnotationService.GetAnnotStartAndStopData().AnnotStart);
            Assert.True(AnnotationService.AddCommentTitleData("审查意见", "一", "3"));
            Assert.Empty(AnnotationService.GetAnnotationDatas());
            Assert.True(AnnotationService.DeleteAllSerializeAnnotationData());
            AnnotationsData data = PseeObjectManager.GetAnnotationDatas(annotDb);
            // 建库时设置里的批注类型也成了标题：只看这里加的一条
            Assert.Equal(3, data.CommentTitleDataList.Single(t => t.TitleName == "审查意见").DataOrder);
            Assert.Equal("(2)", data.AnnotStartAndStopDataList.Single().AnnotStopNum);
            Assert.Empty(data.SerializeAnnotationDataList);
        }

        // 知识库条文、规范与批注标题：增、读、改、删；已锁定的条文不能重复添加
        [Fact]
        public void KnowledgeLibrary_AndCommentTitles_AddReadUpdateDelete()
        {
            string err;
            Assert.True(KnowledgeService.DeleteKnowledgeLibraryDataAll());
            var item = new KnowledgeLibraryData { TitleName = "消防", GuiFan = "GB50016", TiaoCi = "5.5.17", Content = "疏散距离", Rtf = "{\\rtf1 it's}", DarwingName = "一层平面", DataType = "0" };
            Assert.True(KnowledgeService.AddKnowledgeLibraryDataRow(item, out err));
            KnowledgeLibraryData stored = KnowledgeService.GetKnowledgeLibraryDatas().Single();
            Assert.Equal(new[] { "消防", "GB50016", "5.5.17", "疏散距离", "{\\rtf1 it&#39;s}", "一层平面" }, new[] { stored.TitleName, stored.GuiFan, stored.TiaoCi, stored.Content, stored.Rtf, stored.DarwingName });
            stored.Content = "疏散距离不应大于 40 m";
            Assert.True(KnowledgeService.UpdateKnowledgeLibraryDataRow(stored, out err));
            Assert.Equal("疏散距离不应大于 40 m", KnowledgeService.GetKnowledgeLibraryDatas().Single().Content);
            Assert.True(KnowledgeService.UpdateKnowledgeIsLocking(new List<string> { stored.GuId }, 1));
            Assert.Equal(1, KnowledgeService.GetKnowledgeLibraryDatas().Single().IsLocking);
            // 错误输入：同一条文已锁定，再添加被拒
            Assert.False(KnowledgeService.AddKnowledgeLibraryDataRow(item, out err));
            Assert.Equal("当前条文数据已被锁定，无法重复添加", err);
            item.TiaoCi = "5.5.18";
            Assert.True(KnowledgeService.AddKnowledgeLibraryDataRow(item, out err));
            Assert.True(KnowledgeService.DeleteKnowledgeLibraryDataRow(KnowledgeService.GetKnowledgeLibraryDatas().Select(d => d.GuId).ToList()));
            Assert.Empty(KnowledgeService.GetKnowledgeLibraryDatas());

            var standard = new StandardData { Standard = "GB50016-2014" };
            Assert.True(KnowledgeService.AddStandardData(standard, out err));
            standard.Standard = "GB50016-2018";
            Assert.True(KnowledgeService.UpdateStandardData(standard, out err));
            Assert.Equal(standard.GuId, KnowledgeService.GetStandardData("GB50016-2018").GuId);
            Assert.True(KnowledgeService.DeleteStandardData(new List<string> { standard.GuId }));
            Assert.Null(KnowledgeService.GetStandardData("GB50016-2018"));

            Assert.True(AnnotationService.CreateAnnotationsDB(Path.Combine(ProgramRunner.Dir("annot-titles"), "titles.db")));
            Assert.True(AnnotationService.AddCommentTitleData("审查意见", "一", "5"));
            int next = AnnotationService.GetCommentTitleData().Max(t => t.DataOrder) + 1;
            Assert.True(AnnotationService.AddCommentTitleData("复核意见", "二", ""));
            Assert.Equal(new[] { 5, next }, AnnotationService.GetCommentTitleData().Where(t => t.TitleName == "审查意见" || t.TitleName == "复核意见").Select(t => t.DataOrder));
            CommentTitleData title = AnnotationService.GetCommentTitleData("审查意见");
            Assert.Equal("1", title.TitleType);
            Assert.True(AnnotationService.UpdateCommentTitleData(title.GuId, "设计意见", "三", 7, "审查意见"));
            Assert.True(AnnotationService.WhetherTheQueryTitleexists("", "设计意见"));
            Assert.True(AnnotationService.DeleteCommentTitleData(title.GuId));
            Assert.Null(AnnotationService.GetCommentTitleData("设计意见"));
            Assert.Equal(new[] { "复核意见" }, AnnotationService.GetCommentTitleData().Select(t => t.TitleName).Where(n => n == "复核意见" || n == "设计意见"));
        }
    }
}
