/*
 * Prints a range of PDF pages through a System.Drawing PrintDocument by rendering each page with
 * the PDF library at printer resolution. PrintNow attaches the PrintPage handler, may take over
 * the copy count so copies are made by hand, and starts printing. The printing system then calls
 * the handler once per sheet. Fields carry state between those calls: currentPage is a zero-based
 * page index moved forward across sheets, LLxScale/LLyScale hold the chosen scale, and nRealCopies
 * counts copies of the current page. Sizes are converted between PDF points (1/72 inch),
 * hundredths of an inch and device pixels.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DotNETViewerComponent;
using Datalogics.PDFL;

namespace ZENTANOR.PSeeScan.Printing
{
    class PDFPrint
    {
        //外部传入变量
        private ZentanorPDFDocument pdfCpyDocument;
        private PrintDocument printDocument;
        private PrinterSettings printerSettings;
        private DrawParams drawParams;

        //局部变量
        private int currentPage;
        private double currentPrintTop;
        private double LLxScale;
        private double LLyScale;
        private bool bScaleToFitToPaper;
        private bool bScaleNoToFitToPaper;
        private int nPrintCopies;
        private int nRealCopies;
        private bool bManualCollate;

        public PDFPrint(ZentanorPDFDocument pdfCpyDocument, PrintDocument printDocument, DrawParams drawParams, bool bScaleToFitToPaper, bool bScaleNoToFitToPaper)
        {
            this.pdfCpyDocument = pdfCpyDocument;
            this.printDocument = printDocument;
            this.printerSettings = printDocument.PrinterSettings;
            this.drawParams = drawParams;

            // FromPage is one-based while GetPage is zero-based, so FromPage 3 starts at index 2;
            // the print range must already be set when this object is built.
            currentPage = printerSettings.FromPage - 1;
            currentPrintTop = 0.0;
            LLxScale = LLyScale = 1;
            this.bScaleToFitToPaper = bScaleToFitToPaper;
            this.bScaleNoToFitToPaper = bScaleNoToFitToPaper;
            nPrintCopies = 1;
            nRealCopies = 1;
            // Copies are made by hand only when the printer is not collating and fit-to-paper mode
            // is on; in every other case the printer's own copy count stands.
            bManualCollate = !printerSettings.Collate && bScaleToFitToPaper;
            
        }

        /// <summary>
        /// Queries Page Settings for each page to print. Forces portrait orientation
        /// and, for a custom paper size, sets the paper height to the total height
        /// of the pages to print
        /// </summary>
        /// <param name="sender">The datalogic print document to print</param>
        /// <param name="e">QueryPageSettings dialog arguments</param>
        void printDocument_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            e.PageSettings.Landscape = false;
            // For a custom paper size the sheet becomes one long strip: each crop box height is
            // converted from points to hundredths of an inch and summed, so two 792-point pages
            // give 1100 + 1100 = 2200.
            if (e.PageSettings.PaperSize.Kind == PaperKind.Custom)
            {
                double height = 0;
                for (int i = printerSettings.FromPage - 1; i <= printerSettings.ToPage - 1; i++)
                {
                    using (Datalogics.PDFL.Page page = pdfCpyDocument.GetPage(i))
                    {
                        height += page.CropBox.Height * 100.0 / 72.0;
                    }
                }
                e.PageSettings.PaperSize.Height = (int)height;
            }

        }

        /// <summary>
        /// Prints a given PDF page on a specified PrintPage
        /// </summary>
        /// <param name="sender">The Object invoking Print</param>
        /// <param name="e">PrintPage dialog arguments</param>
        void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.RectangleF pageBounds = e.PageSettings.PrintableArea;
            double nextPrintTop = pageBounds.Top;
            // In fit-to-paper mode the scale is worked out again for every sheet, from the current
            // page's crop box alone.
            if (bScaleToFitToPaper)
            {
                Datalogics.PDFL.Rect firstPageRect;
                using (Datalogics.PDFL.Page page = pdfCpyDocument.GetPage(currentPage))
                {
                    firstPageRect = page.CropBox;
                }
                double pageWidth = 0, pageHeight = 0;
                // A crop box wider than it is tall has its sides swapped, so it is measured
                // against the portrait paper that the page settings force; both sides are
                // converted to hundredths of an inch.
                if (firstPageRect.URx - firstPageRect.LLx > firstPageRect.URy - firstPageRect.LLy)//宽大于高，交换宽高计算
                {
                    pageWidth = (firstPageRect.URy - firstPageRect.LLy+1) * 100.0 / 72.0;
                    pageHeight = (firstPageRect.URx - firstPageRect.LLx) * 100.0 / 72.0 ;
                }
                else
                {
                    pageWidth = (firstPageRect.URx - firstPageRect.LLx+1) * 100.0 / 72.0;
                    pageHeight = (firstPageRect.URy - firstPageRect.LLy) * 100.0 / 72.0;
                }
                // The margin offsets are added on both sides, so the scaled page plus its margins
                // must fit within the printable area.
                pageWidth += pageBounds.X * 2;
                pageHeight += pageBounds.Y * 2;
                if (bScaleNoToFitToPaper)
                {
                    // The smaller of the width and height ratios wins, so both sides fit; e.g. a
                    // page of 900 by 1000 against an area of 800 by 1050 gives 800/900 ≈ 0.889,
                    // below 1.05, so 0.889 is used. Pages that already fit print at 1.0 and are
                    // never enlarged.
                    if (pageWidth > pageBounds.Width || pageHeight > pageBounds.Height)
                    {
                        LLxScale = LLyScale = pageBounds.Width / pageWidth;
                        if (pageBounds.Height / pageHeight < LLxScale)
                            LLxScale = LLyScale = pageBounds.Height / pageHeight;
                    }
                    else//不用缩放
                    {
                        LLxScale = LLyScale = 1.0;
                    }
                }
                else
                {
                    LLxScale = LLyScale = 1.0;
                }
            }
            // Pages are stacked down the sheet until the printable area is filled or the range
            // ends; in fit-to-paper mode the break below limits each sheet to one page.
            while (nextPrintTop < pageBounds.Bottom)
            {
                using (Datalogics.PDFL.Page page = pdfCpyDocument.GetPage(currentPage))
                {
                    Datalogics.PDFL.Rect pageRect = page.CropBox;
                    double viewportWidth = pageRect.URx - pageRect.LLx + 1;
                    double viewportHeight = pageRect.URy - pageRect.LLy;
                    // Device pixels = crop box points × scale × DPI / 72; e.g. a height of 792
                    // points at scale 1 and 600 DPI gives 6600 pixels.
                    int bitmapDrawWidth = (int)((viewportWidth * LLxScale) * e.Graphics.DpiX / 72.0);  // Scaled Content dimensions
                    int bitmapDrawHeight = (int)(viewportHeight * LLyScale * e.Graphics.DpiY / 72.0);
                    int xWidth = (int)pageRect.LLx;
                    int yWidth = (int)pageRect.LLy;

                    // The matrix maps PDF space, whose y axis points up, into device pixels: the
                    // negative y scale flips it, and each rotation case rotates and then
                    // translates by the crop box origin and size so the page lands at the bitmap's
                    // origin.
                    Datalogics.PDFL.Matrix displayMatrix = new Datalogics.PDFL.Matrix();
                    switch (page.Rotation)
                    {
                        case PageRotation.Rotate0:

                            displayMatrix = displayMatrix.Scale((LLxScale) * e.Graphics.DpiX / 72.0, -((LLyScale) * e.Graphics.DpiY / 72.0)).Translate((-xWidth), -(viewportHeight) - yWidth);
                            break;
                        case PageRotation.Rotate90:
                            displayMatrix = displayMatrix.Scale((LLxScale) * e.Graphics.DpiX / 72.0, -((LLyScale) * e.Graphics.DpiY / 72.0)).Rotate(-90).Translate((-xWidth), -(yWidth));
                            break;
                        case PageRotation.Rotate180:
                            displayMatrix = displayMatrix.Scale((LLxScale) * e.Graphics.DpiX / 72.0, -((LLyScale) * e.Graphics.DpiY / 72.0)).Rotate(-180).Translate(-(viewportWidth) - xWidth, (-yWidth));
                            break;
                        case PageRotation.Rotate270:
                            displayMatrix = displayMatrix.Scale((LLxScale) * e.Graphics.DpiX / 72.0, -((LLyScale) * e.Graphics.DpiY / 72.0)).Rotate(-270).Translate(-(viewportWidth) - xWidth, -(viewportHeight) - yWidth);
                            break;
                    }

                    // Drawing is limited to the crop box area.
                    Datalogics.PDFL.Rect updateRect = new Datalogics.PDFL.Rect(pageRect.LLx, pageRect.LLy, pageRect.LLx + viewportWidth, pageRect.LLy + viewportHeight);
                    drawParams.UpdateRect = updateRect;
                    drawParams.SmoothFlags = Datalogics.PDFL.SmoothFlags.SmoothLineArt | Datalogics.PDFL.SmoothFlags.SmoothImage | Datalogics.PDFL.SmoothFlags.SmoothText;

                    drawParams.Flags = Datalogics.PDFL.DrawFlags.Printing;
                    drawParams.Matrix = displayMatrix;
                    // The page is painted onto a white bitmap, which is placed unscaled at the
                    // current vertical position on the sheet.
                    using (System.Drawing.Bitmap PageBitmap = new Bitmap(bitmapDrawWidth, bitmapDrawHeight, e.Graphics))
                    {
                        System.Drawing.Graphics.FromImage(PageBitmap).Clear(System.Drawing.Color.White);
                        page.DrawContents(PageBitmap, drawParams);
                        e.Graphics.DrawImageUnscaled(PageBitmap, 0, (int)(nextPrintTop - currentPrintTop));
                    }
                    // 主要解决横高不同，页面分割的问题
                    Datalogics.PDFL.Matrix m = new Datalogics.PDFL.Matrix();
                    // The vertical offset is converted from hundredths of an inch back to points
                    // (× 72 / 100) and applied before the display matrix, so the direct draw onto
                    // the printer graphics lands at the same height as the bitmap.
                    m = m.Translate(0, (currentPrintTop - nextPrintTop) * 72.0 / 100);
                    m = m.Concat(displayMatrix);
                    drawParams.Matrix = m;
                    page.DrawContents(e.Graphics, drawParams);
                    // The next page starts below this one: the bitmap height in pixels is turned
                    // back into hundredths of an inch using the horizontal DPI.
                    nextPrintTop += bitmapDrawHeight * 100.0 / e.Graphics.DpiX - currentPrintTop;
                    currentPrintTop = 0.0;
                }

                // The index moves on after every page; the loop stops after the last page of the
                // range or, in fit-to-paper mode, after one page.
                if (++currentPage >= printerSettings.ToPage || bScaleToFitToPaper == true)
                {
                    break;
                }
            }
            // When copies are made by hand, the index is stepped back so the same page prints
            // again until nPrintCopies sheets of it exist; with 3 copies, page 1 prints on three
            // sheets, the counter resets to 1, and page 2 follows.
            if (bManualCollate && nextPrintTop <= pageBounds.Bottom)
            {
                if (nRealCopies < nPrintCopies)
                {
                    currentPage -= 1;//如果当前打印页数小于指定份数，需要打印，则将所打印的页数减1，使得下次循环打印还继续打印这一张
                    nRealCopies += 1;
                }
                else
                {
                    nRealCopies = 1;
                }
            }
            // currentPage is zero-based and ToPage is one-based, so reaching ToPage means every
            // page in the range has been printed.
            if (currentPage >= printerSettings.ToPage)
            {
                e.HasMorePages = false;
            }
            else
            {
                e.HasMorePages = true;
            }

        }

        /// <summary>
        /// Sets the event handlers for the PrintDocument
        /// </summary>
        public void PrintNow()
        {
            printDocument.DocumentName = pdfCpyDocument.FullFileName;
            // The handler must be attached before Print is called, because Print raises the
            // PrintPage events.
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);

            //自定义手动排序
            if (bManualCollate)
            {
                // The requested count moves into nPrintCopies and the printer is set to one copy,
                // so every copy comes from repeating pages in the handler.
                nPrintCopies = printerSettings.Copies;
                printerSettings.Copies = 1;
            }
            printDocument.Print();
        }
    }
}
