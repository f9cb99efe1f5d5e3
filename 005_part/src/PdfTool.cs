/*
 * A command-line tool that merges PDF files or stamps a text watermark on each page, chosen by the
 * first argument. For "merge", args[1] is the output and the later arguments are the inputs, whose
 * pages are imported one by one onto new pages of matching size. For "watermark", args[4] is the
 * text, args[6] and args[7] are the input and output paths, and args[5] holds comma-separated
 * key:value settings. The font size is derived from the page size, the rotation angle and the text
 * length.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;

//pdfcpu.exe merge test.pdf d:\f1.pdf d:\f2.pdf f:\abc.pdf //合并pdf文件

namespace pdfcpu
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
                return;
            if(args[0]== "merge")
            {
                // Needs an output path and at least two input paths.
                if (args.Length < 4)
                    return;
                List<string> filelist = new List<string>();
                for (int i = 2; i < args.Length; ++i)
                    filelist.Add(args[i]);
                mergePDFFiles(filelist, args[1]);

            }
            else if (args[0] == "watermark")
            {
                string[] nd = args[5].Split(',');
                for(int i =0; i<nd.Length; ++i)
                {
                    // Keeps the part after the first colon, so "k:1.5" becomes "1.5"; with no
                    // colon, IndexOf returns -1 and the whole item is kept.
                    nd[i] = nd[i].Substring(nd[i].IndexOf(':')+1, nd[i].Length - nd[i].IndexOf(':')-1);
                }
                // With exactly four items they are read from index 0; otherwise the first item is
                // skipped. The values are read in order: proportion, angle, opacity, HTML color.
                int nNextIndex = 1;
                if (nd.Length == 4)
                    nNextIndex = 0;
                float fproportion = float.Parse(nd[nNextIndex++]);
                int nAngle = int.Parse(nd[nNextIndex++]);
                float frTransparency = float.Parse(nd[nNextIndex++]);
                Color colorFilling = System.Drawing.ColorTranslator.FromHtml(nd[nNextIndex++]);
                setWatermark(args[6], args[7], args[4], nAngle, frTransparency, fproportion, colorFilling);
            }
        }
        public static void mergePDFFiles(List<string> fileList, string outMergeFile)
        {
            // This reader only supplies the first page size for the Document; the loop opens each
            // file again, including the first.
            PdfReader reader = new PdfReader(fileList[0]);
            //创建要输出的pdf文件
            Document document = new Document(reader.GetPageSize(1));
            //将建立的pdf文档输出到输出流（这里是输出到一个pdf文件）
            PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(outMergeFile, FileMode.Create));
            //将pdf文档打开，以便向其中添加内容
            document.Open();

            PdfContentByte cb = writer.DirectContent;
            //把需要合并的文件用循环的方式导入并且依次分页
            for (int i = 0; i < fileList.Count; i++)
            {
                reader = new PdfReader(fileList[i]);
                int numberOfPages = reader.NumberOfPages;
                for (int j = 1; j <= numberOfPages; j++)
                {
                    // The size must be set before NewPage, since it applies to the next page
                    // created.
                    document.SetPageSize(reader.GetPageSize(j));
                    document.NewPage();
                    // Copies the source page's rotation so a rotated page keeps the same
                    // orientation.
                    writer.PageDictionary.Put(PdfName.Rotate, new PdfNumber(reader.GetPageRotation(j)));
                    PdfImportedPage page = writer.GetImportedPage(reader, j);
                    // The page is drawn unscaled at the origin.
                    cb.AddTemplate(page, 0, 0);
                }
            }
            document.Close();
        }
        /// <summary>
        /// 添加水印PDF文档
        /// </summary>
        /// <param name="inputfilepath">输入PDF文件路径</param>
        /// <param name="outputfilepath">输出PDF文件路径</param>
        /// <param name="waterMarkName">水印文字</param>
        /// <param name="angel">角度</param>
        /// <param name="transparency">水印不透明度</param>
        /// <param name="proportion">水印字体大小比例</param>
        /// <param name="fillc">水印字体颜色</param>
        public static void setWatermark(string inputfilepath, string outputfilepath, string waterMarkName, int angel, float transparency, float proportion, System.Drawing.Color fillc)
        {
            PdfReader pdfReader = null;
            PdfStamper pdfStamper = null;

            try
            {
                pdfReader = new PdfReader(inputfilepath);
                pdfStamper = new PdfStamper(pdfReader, new FileStream(outputfilepath, FileMode.Create));

                // One past the page count, so the 1-based loop covers every page.
                int total = pdfReader.NumberOfPages + 1;

                // The rotated size of page 1 is used for every page.
                iTextSharp.text.Rectangle psize = pdfReader.GetPageSizeWithRotation(1);
                float width = psize.Width;
                float height = psize.Height;

                //计算对角线角度
                float textLength;
                // The angle of the page diagonal in degrees, e.g. about 54.8 for a 595x842 page.
                double dis = Math.Atan2(height, width);
                dis = 180 * dis / 3.1415926535897931;
                double a = angel * 3.1415926535897931 / 180;
                //计算出字体大小
                if ((angel < 180 - dis && angel > dis) || (angel < 360 - dis && angel > 180 + dis))
                {
                    // Angles steeper than the diagonal make the text cross the page's height, so
                    // height/sin gives the line length, which is split per character and scaled.
                    textLength = Math.Abs((float)(height / Math.Sin(a) / waterMarkName.Length * proportion));
                }
                else
                {
                    // At other angles the line crosses the width. Example: 595x842, 45 degrees,
                    // "ABCD", proportion 1 gives 595/0.7071/4 ≈ 210.
                    textLength = Math.Abs((float)(width / Math.Cos(a) / waterMarkName.Length * proportion));
                }

                //使用字体
                BaseFont basefont = BaseFont.CreateFont(Environment.GetEnvironmentVariable("PDFCPU_FONT") ?? "C:\\WINDOWS\\Fonts\\SIMFANG.TTF", BaseFont.IDENTITY_H, true);
                // A single graphics state is reused for each page.
                PdfGState gs = new PdfGState();
                for (int i = 1; i < total; i++)
                {
                    // Over-content draws above the existing page content.
                    PdfContentByte waterMarkContent = pdfStamper.GetOverContent(i);
                    gs.FillOpacity = transparency;
                    waterMarkContent.SetGState(gs);
                    waterMarkContent.BeginText();
                    iTextSharp.text.BaseColor color = new iTextSharp.text.BaseColor(fillc);
                    waterMarkContent.SetColorFill(color);
                    waterMarkContent.SetFontAndSize(basefont, textLength);
                    waterMarkContent.SetTextMatrix(0, 0);
                    // Centers the text at the page midpoint, rotated by the angle in degrees.
                    waterMarkContent.ShowTextAligned(iTextSharp.text.Element.ALIGN_CENTER, waterMarkName, width / 2, height / 2, angel);
                    waterMarkContent.EndText();
                }
            }
            finally
            {
                // The stamper is closed first to write the output, then the reader is closed.
                if (pdfStamper != null)
                    pdfStamper.Close();

                if (pdfReader != null)
                    pdfReader.Close();
            }
        }
    }
}
