/*
 * Provides static helpers for a PDF viewer built on Datalogics PDFL: it classifies pages by paper
 * size, stamps, copies and removes image elements ("图章") in page content, and moves annotation
 * data through the Windows clipboard. It also converts window points to PDF points and renders
 * whole pages or tiles to bitmaps. CreateMatrix and WinPointToPdfPoint share one page-to-window
 * mapping, and both bitmap builders size their output through CalcBmapRectWithoutXY and
 * GetRotateAngle. Size and measurement helpers read the shared scales
 * PSeeComVariable.ScaleOfMMToPixel and PSeeComVariable.MeasureScale, and CreateSign logs through
 * PubMethod.WriteOpearte. No method keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Datalogics.PDFL;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    /// <summary>
    /// Every member is static and stateless, so callers may use them in any order; several methods
    /// are extension methods on Annotation.
    /// </summary>
    public static class ZentanorTools
    {
        /// <summary>
        /// 判断一个页面的类型
        /// </summary>
        /// <param name="page"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPageCategory(Page page)
        {
            // Crop box size is divided by ScaleOfMMToPixel, so width and height are compared below
            // as millimetre values against ISO A sizes such as 841 x 1189 for A0.
            double width = page.CropBox.Width / PSeeComVariable.ScaleOfMMToPixel;
            double height = page.CropBox.Height / PSeeComVariable.ScaleOfMMToPixel;
            // For 90 and 270 degree rotations the sides are swapped, so width and height describe
            // the page as displayed, not as stored.
            if ((int)page.Rotation == 270 || page.Rotation == PageRotation.PageRotateClockwise90)
            {
                double temp = width;
                width = height;
                height = temp;
            }

            // Each side may differ from its target by less than 20, so a page of 212 x 300 still
            // matches A4 (210 x 297).
            double offset = 20;
            string result = "";
            // The A0 to A4 tests accept either orientation, and the else-if chain stops at the
            // first match, so a page that fits both an A size and a later branch is always
            // reported as the A size.
            if ((Math.Abs(width - 841) < offset && Math.Abs(height - 1189) < offset) ||
                (Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "A0";
            }
            else if ((Math.Abs(width - 841) < offset && Math.Abs(height - 594) < offset) ||
                (Math.Abs(height - 841) < offset && Math.Abs(width - 594) < offset))
            {
                result = "A1";
            }
            else if ((Math.Abs(width - 420) < offset && Math.Abs(height - 594) < offset) ||
                (Math.Abs(height - 420) < offset && Math.Abs(width - 594) < offset))
            {
                result = "A2";
            }
            else if ((Math.Abs(width - 420) < offset && Math.Abs(height - 297) < offset) ||
                (Math.Abs(height - 420) < offset && Math.Abs(width - 297) < offset))
            {
                result = "A3";
            }
            else if ((Math.Abs(width - 210) < offset && Math.Abs(height - 297) < offset) ||
                (Math.Abs(height - 210) < offset && Math.Abs(width - 297) < offset))
            {
                result = "A4";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b1";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b2";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b3";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b4";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b5";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b6";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 1189) < offset))
            {
                result = "b7";
            }
            else if ((Math.Abs(height - 841) < offset && Math.Abs(width - 2378) < offset))
            {
                result = "b8";
            }
            else if ((Math.Abs(width * 1 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b00";
            }
            else if ((Math.Abs(width * 1 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b01";
            }
            else if ((Math.Abs(width * 1 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b02";
            }
            else if ((Math.Abs(width * 2 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b03";
            }
            else if ((Math.Abs(width * 2 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b04";
            }
            else if ((Math.Abs(width * 2 - 841) < offset && Math.Abs(height - 594) < offset))
            {
                result = "b05";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 594) < offset))
            {
                result = "b06";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 594) < offset))
            {
                result = "b07";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1188) < offset))
            {
                result = "b08";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1188) < offset))
            {
                result = "b09";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1188) < offset))
            {
                result = "b10";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1188) < offset))
            {
                result = "b11";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1782) < offset))
            {
                result = "b12";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 1782) < offset))
            {
                result = "b13";
            }
            else if ((Math.Abs(height - 420) < offset && Math.Abs(width - 2970) < offset))
            {
                result = "b14";
            }
            else if ((Math.Abs(width * 1 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b15";
            }
            else if ((Math.Abs(width * 2 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b16";
            }
            else if ((Math.Abs(width * 2 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b17";
            }
            else if ((Math.Abs(width * 3 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b18";
            }
            else if ((Math.Abs(width * 3 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b19";
            }
            else if ((Math.Abs(width * 4 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b20";
            }
            else if ((Math.Abs(width * 4 - 420) < offset && Math.Abs(height - 297) < offset))
            {
                result = "b21";
            }
            // A matched size gets the prefix "横-" (landscape) when width exceeds height, otherwise
            // "竖-"; an unmatched page returns its truncated size instead, e.g. 250.7 x 180.2 gives
            // "250X180".
            if (!string.IsNullOrEmpty(result))
            {
                if (width > height)
                {
                    result = "横-" + result;
                }
                else
                {
                    result = "竖-" + result;
                }
                return result;
            }
            else
                return string.Format("{0}X{1}", (int)width, (int)height);
        }
        /// <summary>生成图章
        /// </summary>
        /// <param name="document"></param>
        /// <param name="pageNum">从0开始的页码</param>
        /// <param name="locationX"></param>
        /// <param name="locationY"></param>
        /// <param name="signImageStream"></param>
        /// <param name="scale"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateSign(ZentanorPDFDocument document, int pageNum, double locationX, double locationY
            , Stream signImageStream, double scale = 1)
        {
            // Both the page and the image are disposed by the using blocks once the image has been
            // added and the content updated.
            using (var destPage = document.GetPage(pageNum))
            {
                using (var tempImage = new Datalogics.PDFL.Image(signImageStream, document))
                {
                    // The image is moved to the given point, scaled evenly on both axes by scale
                    // (default 1), then rotated by the page's rotation value so it follows the
                    // displayed orientation.
                    tempImage.Translate(locationX, locationY);
                    tempImage.Scale(scale, scale);

                    tempImage.Rotate((int)destPage.Rotation);

                    // AddElement only changes the content list; UpdateContent must follow so the
                    // page content stream reflects the new image.
                    destPage.Content.AddElement(tempImage);
                    destPage.UpdateContent();
                    // The log entry records the page category from GetPageCategory, the page
                    // index, the position and the document's file name.
                    PubMethod.WriteOpearte($"生成图章,{GetPageCategory(destPage)}第{pageNum}页,位置{locationX},{locationY},{document.FullFileName}");
                }
            }
        }
        /// <summary>
        /// 清空目标图章页之后再复制
        /// </summary>
        /// <param name="sourcePage"></param>
        /// <param name="destPage"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ZentanorCopyPageSign(Page sourcePage, Page destPage)
        {
            // Clearing runs first so destPage ends up holding only the images found in sourcePage;
            // UpdateContent after each step commits the removal before new elements are added.
            ZentanorRemoveSign(destPage.Content);
            destPage.UpdateContent();

            ZentanorCopyContentSign(sourcePage.Content, destPage.Content);
            destPage.UpdateContent();
        }
        /// <summary>
        /// 递归寻找每个页面的图章
        /// </summary>
        /// <param name="sourceContent"></param>
        /// <param name="destContent"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ZentanorCopyContentSign(Content sourceContent, Content destContent)
        {
            // Walks the content tree depth first and adds every Image it meets to the top level of
            // destContent, so images nested in containers, groups or forms arrive flattened in
            // document order.
            for (int i = 0; i < sourceContent.NumElements; i++)
            {
                Element element = sourceContent.GetElement(i);
                if (element is Datalogics.PDFL.Image)
                {
                    destContent.AddElement(element);
                }
                else if (element is Container)
                {
                    ZentanorCopyContentSign((element as Container).Content, destContent);
                }
                else if (element is Group)
                {
                    ZentanorCopyContentSign((element as Group).Content, destContent);
                }
                else if (element is Datalogics.PDFL.Form)
                {
                    ZentanorCopyContentSign((element as Datalogics.PDFL.Form).Content, destContent);
                }
            }
        }
        /// <summary>
        /// 清理所有图章
        /// </summary>
        /// <param name="content"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ZentanorRemoveSign(Content content)
        {
            // Iterating from the last index down keeps the indices of elements not yet visited
            // valid after RemoveElement.
            for (int i = content.NumElements - 1; i >= 0; i--)
            {
                Element element = content.GetElement(i);
                if (element is Datalogics.PDFL.Image)
                {
                    // Only Image elements are removed; text, paths and other elements stay, and
                    // nested Container, Group and Form content is cleaned recursively.
                    content.RemoveElement(i);
                }
                else if (element is Container)
                {
                    ZentanorRemoveSign((element as Container).Content);
                }
                else if (element is Group)
                {
                    ZentanorRemoveSign((element as Group).Content);
                }
                else if (element is Datalogics.PDFL.Form)
                {
                    ZentanorRemoveSign((element as Datalogics.PDFL.Form).Content);
                }
            }
        }
        /// <summary>
        /// 删除一个图章
        /// </summary>
        /// <param name="content"></param>
        /// <param name="isStop"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ZentanorRemoveLastOneSign(Content content, bool isStop = false)
        {
            // Scans from the last element backwards and removes at most one image: the first Image
            // found at this level, or the first one RemoveLastOneSignIn finds inside a nested
            // element.
            for (int i = content.NumElements - 1; i >= 0; i--)
            {
                // The stop flag is checked at the start of the next pass, so passing isStop = true
                // returns at once without removing anything.
                if (isStop)
                {
                    return;
                }
                Element element = content.GetElement(i);
                if (element is Datalogics.PDFL.Image)
                {
                    content.RemoveElement(i);
                    isStop = true;
                }
                else if (element is Container)
                {
                    // The nested search returns true only if it removed an image, so a nested
                    // element without images lets the scan continue to earlier elements.
                    isStop = RemoveLastOneSignIn((element as Container).Content);
                }
                else if (element is Group)
                {
                    isStop = RemoveLastOneSignIn((element as Group).Content);
                }
                else if (element is Datalogics.PDFL.Form)
                {
                    isStop = RemoveLastOneSignIn((element as Datalogics.PDFL.Form).Content);
                }
            }
        }
        /// <summary>
        /// Searches content from its last element backwards and returns true as soon as one Image
        /// has been removed, either at this level or deeper; false means the whole subtree held no
        /// image.
        /// </summary>
        private static bool RemoveLastOneSignIn(Content content)
        {
            for (int i = content.NumElements - 1; i >= 0; i--)
            {
                Element element = content.GetElement(i);
                if (element is Datalogics.PDFL.Image)
                {
                    content.RemoveElement(i);
                    return true;
                }
                // Short-circuit evaluation stops after the first nested element whose subtree
                // yields an image, so no more than one image is removed per call.
                if ((element is Container && RemoveLastOneSignIn((element as Container).Content))
                    || (element is Group && RemoveLastOneSignIn((element as Group).Content))
                    || (element is Datalogics.PDFL.Form && RemoveLastOneSignIn((element as Datalogics.PDFL.Form).Content)))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 序列化复制
        /// </summary>
        /// <param name="bActiveAnnotation"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetClipboardData(BaseAnnotationEditor bActiveAnnotation)
        {
            // A null editor returns before the clipboard is cleared, so existing clipboard
            // contents are kept.
            if (bActiveAnnotation == null)
            {
                return;
            }
            Clipboard.Clear();
            // The payload carries the page number, the annotation index, its properties and a
            // fresh GUID string from PubMethod.GuidTo16String.
            SerializeAnnotationData serializeData = new SerializeAnnotationData(
                bActiveAnnotation.Page.PageNumber, bActiveAnnotation.Index, bActiveAnnotation.Properties
                , PubMethod.GuidTo16String());

            // The clipboard format is registered under the full type name of
            // SerializeAnnotationData, the same name GetClipboardData looks up.
            DataFormats.Format format = DataFormats.GetFormat(typeof(SerializeAnnotationData).FullName);
            DataObject dob = new DataObject();
            dob.SetData(format.Name, false, serializeData);  // 序列化后，将数据放到剪贴板

            // With copy set to false the data is placed on the clipboard without being kept after
            // the application exits.
            Clipboard.SetDataObject(dob, false);
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SerializeAnnotationData GetClipboardData()
        {
            SerializeAnnotationData reClipData = null;

            // Returns null when the clipboard is empty or holds no data in the
            // SerializeAnnotationData format; the text and bitmap checks do not affect the result.
            IDataObject iData = Clipboard.GetDataObject();
            bool b1 = iData != null && iData.GetDataPresent(DataFormats.Text);
            b1 = b1 || (iData != null && iData.GetDataPresent(DataFormats.OemText));
            bool b2 = iData != null && iData.GetDataPresent(DataFormats.Bitmap);
            if (iData != null && iData.GetDataPresent(typeof(SerializeAnnotationData).FullName))
            {
                // The as cast yields null rather than throwing if the stored object is of another
                // type.
                reClipData = iData.GetData(typeof(SerializeAnnotationData).FullName, true) as SerializeAnnotationData;
            }
            return reClipData;
        }
        /// <summary>根据显示窗口的宽高和PDF注释及缩放级别返回注释的真实坐标和大小
        /// </summary>
        /// <param name="winClientWidth">窗口显示宽度(按照1倍缩放级的坐标)</param>
        /// <param name="winClientHeight"></param>
        /// <param name="winPoint">屏幕上真实坐标</param>
        /// <param name="page"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Datalogics.PDFL.Point WinPointToPdfPoint(int winClientWidth, int winClientHeight, System.Drawing.Point winPoint
            , Page page)
        {
            // Crop box sides are swapped for 90 and 270 degree pages so the scale compares the
            // window with the page as displayed.
            double destWidth = page.CropBox.Width;
            double destHeight = page.CropBox.Height;
            if (page.Rotation == PageRotation.PageRotateClockwise90
                || (int)page.Rotation == 270)
            {
                double temp = destWidth;
                destWidth = destHeight;
                destHeight = temp;
            }

            // Example: a 612 x 792 crop box in a 1224 x 1584 client area gives scaleX = 2 and
            // scaleY = 2.
            double scaleX = winClientWidth / destWidth;
            double scaleY = winClientHeight / destHeight;

            Matrix matrix = CreateMatrix(page, 0, 0, scaleX, scaleY); //注意当还转180度 旋转角度引起的原点变化

            // Inverting the CreateMatrix mapping turns a window point back into PDF space; with
            // the example above and rotation 0, window point (200, 100) becomes PDF point (100,
            // 742).
            Datalogics.PDFL.Point startPoint = Utils.Transform(new System.Drawing.Point(winPoint.X, winPoint.Y), matrix.Invert());

            return startPoint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DrawParams ZoomDrawParams(Matrix matrix, Rect updateRect, bool BlackPtComp)
        {
            DrawParams drawParams = new DrawParams();
            drawParams.Matrix = matrix;
            drawParams.UpdateRect = updateRect;

            // DestRect is the update rectangle carried into device space by the same matrix, so
            // the library draws only into the area that changed.
            drawParams.DestRect = drawParams.UpdateRect.Transform(matrix);

            drawParams.Flags = DrawFlags.DoLazyErase | DrawFlags.UseAnnotFaces;
            drawParams.EnableBlackPointCompensation = BlackPtComp;

            return drawParams;
        }
        /// <summary>
        /// 创建固定页面大小,不需要旋转的图片 
        /// </summary>
        /// <param name="page"></param>
        /// <param name="scale"></param>
        /// <param name="occ"></param>
        /// <param name="tileBasePoint"></param>
        /// <param name="tileWidth"></param>
        /// <param name="tileHeight"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap CreatePartBitmap(Page page, Datalogics.PDFL.Point scale, OptionalContentContext occ
            , System.Drawing.Point tileBasePoint, int tileWidth, int tileHeight)
        {

            // Lazy erase, annotation appearances and error skipping are enabled, and line art,
            // images and text are all smoothed.
            DrawParams drawParams = new DrawParams();
            drawParams.Flags = DrawFlags.DoLazyErase | DrawFlags.UseAnnotFaces | DrawFlags.IgnoreErrors;
            drawParams.SmoothFlags = SmoothFlags.SmoothLineart | SmoothFlags.SmoothImage | SmoothFlags.SmoothText;
            drawParams.BypassCopyPerm = true;
            drawParams.OptionalContentContext = occ;
            // Only the width and height of the transformed crop box are used; they give the size
            // of the full page bitmap at this scale and rotation.
            Rect bmapRect = CalcBmapRectWithoutXY(page, scale);
            Rectangle bmap = new Rectangle();//此处是关键，是绘画的上下文
            bmap.Width = (Int32)bmapRect.Width;
            bmap.Height = (Int32)bmapRect.Height;

            Matrix rotateFlipMatrix = new Matrix();
            double centerX = bmap.X + bmap.Width / 2d;
            double centerY = bmap.Y + bmap.Height / 2d;
            Rect pageContentRect = page.CropBox;
            // Maps the crop box centre onto the bitmap centre: the point is first moved so the
            // page centre sits at the origin, then scaled with y flipped, rotated by the page
            // angle and moved to the bitmap centre.
            rotateFlipMatrix = rotateFlipMatrix.Translate(centerX, centerY)
                .Rotate(GetRotateAngle(page))
                .Scale(scale.H, -1 * scale.V)
                .Translate((-1 * pageContentRect.LLx - pageContentRect.Width / 2), (-1 * pageContentRect.LLy - pageContentRect.Height / 2));

            Rectangle tileBitmap = new Rectangle(tileBasePoint, new Size(tileWidth, tileHeight));

            // Shifting by the tile's base point makes the tile's top-left corner the bitmap
            // origin; a tile based at (256, 0) moves everything 256 pixels left.
            drawParams.Matrix = (new Matrix()).Translate(-tileBitmap.X, -tileBitmap.Y).Concat(rotateFlipMatrix);

            // The tile rectangle is mapped back into page space through the inverse matrix, so
            // only the part of the page under this tile is drawn.
            drawParams.UpdateRect = (new Rect(tileBitmap)).Transform(rotateFlipMatrix.Invert());
            drawParams.DestRect = new Rect(0, 0, tileBitmap.Width, tileBitmap.Height);
            // The returned bitmap has the tile's own size and belongs to the caller, who must
            // dispose it.
            Bitmap tileBmp = new Bitmap(tileBitmap.Width, tileBitmap.Height);
            page.DrawContents(tileBmp, drawParams);
            return tileBmp;
        }
        /// <summary>
        /// 创建可以随意变换页面大小的图片
        /// </summary>
        /// <param name="page"></param>
        /// <param name="scale"></param>
        /// <param name="occ"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Bitmap CreateFullBitmap(Page page, Datalogics.PDFL.Point scale, OptionalContentContext occ)
        {
            // Same drawing setup as CreatePartBitmap, but the tile is the whole bitmap at (0, 0),
            // so the extra translation is zero and the full rotated page is drawn.
            DrawParams drawParams = new DrawParams();
            drawParams.Flags = DrawFlags.DoLazyErase | DrawFlags.UseAnnotFaces | DrawFlags.IgnoreErrors;
            drawParams.SmoothFlags = SmoothFlags.SmoothLineart | SmoothFlags.SmoothImage | SmoothFlags.SmoothText;
            drawParams.BypassCopyPerm = true;
            drawParams.OptionalContentContext = occ;
            Rect bmapRect = CalcBmapRectWithoutXY(page, scale);
            Rectangle bmap = new Rectangle();//此处是关键，是绘画的上下文
            bmap.Width = (Int32)bmapRect.Width;
            bmap.Height = (Int32)bmapRect.Height;

            Matrix rotateFlipMatrix = new Matrix();
            double centerX = bmap.X + bmap.Width / 2d;
            double centerY = bmap.Y + bmap.Height / 2d;
            Rect pageContentRect = page.CropBox;
            rotateFlipMatrix = rotateFlipMatrix.Translate(centerX, centerY)
                .Rotate(GetRotateAngle(page))
                .Scale(scale.H, -1 * scale.V)
                .Translate((-1 * pageContentRect.LLx - pageContentRect.Width / 2), (-1 * pageContentRect.LLy - pageContentRect.Height / 2));

            // The rectangle size is truncated to whole pixels from the transformed crop box, so a
            // 612.6 wide result draws into a 612 pixel bitmap.
            Rectangle tileBitmap = new Rectangle(new System.Drawing.Point(), new Size((int)(bmapRect.Width), (int)(bmapRect.Height)));

            drawParams.Matrix = (new Matrix()).Translate(-tileBitmap.X, -tileBitmap.Y).Concat(rotateFlipMatrix);

            drawParams.UpdateRect = (new Rect(tileBitmap)).Transform(rotateFlipMatrix.Invert());

            drawParams.DestRect = new Rect(0, 0, tileBitmap.Width, tileBitmap.Height);
            Bitmap tileBmp = new Bitmap(tileBitmap.Width, tileBitmap.Height);
            page.DrawContents(tileBmp, drawParams);
            return tileBmp;
        }
        /// <summary>
        /// 返回没有平移的BmapRect
        /// </summary>
        /// <param name="page"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Datalogics.PDFL.Rect CalcBmapRectWithoutXY(Page page, Datalogics.PDFL.Point scale)
        {
            // Transforms the crop box around its centre with the page angle and the scale and
            // returns the result; callers rely only on its width and height.
            Datalogics.PDFL.Rect pageContentRect = page.CropBox;

            double angle = GetRotateAngle(page);

            Datalogics.PDFL.Matrix rotateFlipMatrix = new Datalogics.PDFL.Matrix();
            double centerX = pageContentRect.LLx + pageContentRect.Width / 2;
            double centerY = pageContentRect.LLy + pageContentRect.Height / 2;
            double scaleX = centerX * scale.H;
            double scaleY = centerY * scale.V;
            // For 90 and 270 degrees the scaled centre coordinates are swapped in the translation
            // so the offset follows the turned axes.
            if (IsTurnAngle(angle))
            {
                rotateFlipMatrix = rotateFlipMatrix.Translate(scaleY, scaleX);
            }
            else
            {
                rotateFlipMatrix = rotateFlipMatrix.Translate(scaleX, scaleY);
            }
            rotateFlipMatrix = rotateFlipMatrix.Rotate(angle).Scale(scale.H, -1 * scale.V).Translate(-1 * centerX, -1 * centerY);
            Datalogics.PDFL.Rect bmapRect = pageContentRect.Transform(rotateFlipMatrix);
            return bmapRect;
        }
        /// <summary>
        /// 是否为90* 270 度的旋转
        /// </summary>
        /// <param name="angle"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTurnAngle(double angle)
        {
            // Among the values GetRotateAngle returns, only 90 and 270 leave a remainder against
            // 180, so only they count as turned.
            return angle % 180 != 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static float GetRotateAngle(Page page)
        {
            // Any rotation value outside the four named cases is treated as 0 degrees.
            switch (page.Rotation)
            {
                case PageRotation.PageRotateClockwise0:
                    return 0;
                case PageRotation.PageRotateClockwise90:
                    return 90;
                case PageRotation.PageRotateClockwise180:
                    return 180;
                case PageRotation.PageRotateClockwise270:
                    return 270;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 创建一个转换矩阵，可以自己拿去执行反变换
        /// </summary>
        /// <param name="page"></param>
        /// <param name="winBaseX"></param>
        /// <param name="winBaseY"></param>
        /// <param name="scaleX"></param>
        /// <param name="scaleY"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Matrix CreateMatrix(Page page, int winBaseX, int winBaseY, double scaleX, double scaleY)
        {
            // Builds a page-to-window matrix for each of the four rotations: y is flipped because
            // PDF space grows upwards, the page is rotated back by its rotation, and the crop box
            // corner that appears at the top-left is moved to (winBaseX, winBaseY); other rotation
            // values return the identity matrix.
            Matrix res = new Matrix();
            switch (page.Rotation)
            {
                case PageRotation.PageRotateClockwise0:
                    // Example for rotation 0 with crop box (0, 0, 612, 792), base (0, 0) and scale
                    // 1: PDF point (100, 692) moves to (100, -100) and the y flip turns it into
                    // window point (100, 100).
                    res = res.Translate(winBaseX, winBaseY)
                        .Scale(scaleX, -1 * scaleY)
                        .Translate(-page.CropBox.LLx, -page.CropBox.URy);
                    break;
                case PageRotation.PageRotateClockwise90:
                    // For 90, 180 and 270 degrees a different crop box corner is used as the
                    // origin so that, after rotation, the page's displayed top-left still lands at
                    // the window base point.
                    res = res.Translate(winBaseX, winBaseY)
                        .Scale(scaleX, -1 * scaleY)
                        .Rotate(-90)
                        .Translate(-page.CropBox.LLx, -page.CropBox.LLy);
                    break;
                case PageRotation.PageRotateClockwise180:
                    res = res.Translate(winBaseX, winBaseY)
                        .Scale(scaleX, -1 * scaleY)
                        .Rotate(-180)
                        .Translate(-page.CropBox.URx, -page.CropBox.LLy);
                    break;
                case PageRotation.PageRotateClockwise270:
                    res = res.Translate(winBaseX, winBaseY)
                        .Scale(scaleX, -1 * scaleY)
                        .Rotate(-270)
                        .Translate(-page.CropBox.URx, -page.CropBox.URy);
                    break;
            }
            return res;
        }
        /// <summary>图片的透明底色
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static unsafe Bitmap PTransparentAdjust(Bitmap src)
        {
            try
            {
                // Produces a new 32-bit ARGB bitmap in which each blue, green and red byte is
                // replaced by 255 minus its value while alpha is copied unchanged; src is not
                // modified.
                int bmpWidth = src.Width;
                int bmpHeight = src.Height;
                Bitmap dest = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);
                BitmapData srcData = src.LockBits(
                    new Rectangle(0, 0, bmpWidth, bmpHeight),
                    ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb
                );
                BitmapData dstData = dest.LockBits(new Rectangle(0, 0, bmpWidth, bmpHeight),
                    ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                byte* pIn = (byte*)srcData.Scan0.ToPointer();
                byte* pOut = (byte*)dstData.Scan0.ToPointer();
                for (int j = 0; j < bmpHeight; j++)
                {
                    for (int i = 0; i < bmpWidth; i++)
                    {
                        int blue = pIn[0];
                        int green = pIn[1];
                        int red = pIn[2];
                        int alpha = pIn[3];
                        // Example: a pixel with red 255, green 200, blue 0 becomes red 0, green
                        // 55, blue 255, keeping its alpha.
                        pOut[0] = (byte)(255 - blue);
                        pOut[1] = (byte)(255 - green);
                        pOut[2] = (byte)(255 - red);
                        pOut[3] = (byte)alpha;
                        pIn += 4;
                        pOut += 4;
                    }
                    // After each row the pointers skip the bytes between the row's pixel data and
                    // the stride, landing on the start of the next row.
                    pIn += srcData.Stride - bmpWidth * 4;
                    pOut += srcData.Stride - bmpWidth * 4;
                }
                src.UnlockBits(srcData);
                dest.UnlockBits(dstData);
                return dest;
            }
            catch (Exception ex)
            {
                // On any exception the message is shown to the user and null is returned, so
                // callers must handle a null bitmap.
                ZENTANOR.Common.WinForms.MessageShow.Information(ex.Message);
                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTextAnnotation(this Annotation ann, ZentanorPDFDocument doc
           , string type, string content, string guifan, string tiaoci, string rtf)
        {
            if (ann != null)
            {
                // The five values are stored as PDF name objects under custom keys in the
                // annotation's dictionary; a null annotation is ignored.
                ann.PDFDict.Put("type", new PDFName(type, doc, false));
                ann.PDFDict.Put("content", new PDFName(content, doc, false));
                ann.PDFDict.Put("tiaoci", new PDFName(tiaoci, doc, false));
                ann.PDFDict.Put("guifan", new PDFName(guifan, doc, false));
                ann.PDFDict.Put("rtf", new PDFName(rtf, doc, false));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTextAnnotationTypeContent(this Annotation ann, ZentanorPDFDocument doc, string content)
        {
            // Unlike SetTextAnnotation, this setter and the three below do not check ann for null.
            ann.PDFDict.Put("content", new PDFName(content, doc, false));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTextAnnotationTiaoCi(this Annotation ann, ZentanorPDFDocument doc, string content)
        {
            ann.PDFDict.Put("tiaoci", new PDFName(content, doc, false));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTextAnnotationGuiFan(this Annotation ann, ZentanorPDFDocument doc, string content)
        {
            ann.PDFDict.Put("guifan", new PDFName(content, doc, false));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetTextAnnotationRtf(this Annotation ann, ZentanorPDFDocument doc, string content)
        {
            ann.PDFDict.Put("rtf", new PDFName(content, doc, false));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTextAnnotationTypeContent(this Annotation ann)
        {
            // Returns an empty string when the "content" key is absent, otherwise the value of the
            // name stored there.
            PDFObject content = ann.PDFDict.Get("content");
            if (content != null)
            {
                return (content as PDFName).Value;
            }
            return "";
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FitModes GetFitToPageOrFitToWidth(Size clientSize, TileManager tileManager, Page page, double currentZoom, double afterZoom, int CurrentPage, bool isEnlarge)
        {
            // Sides are swapped for 90 and 270 degree pages so the fit zooms match the displayed
            // page.
            double heigth = page.CropBox.Height;
            double width = page.CropBox.Width;
            if (page.Rotation == PageRotation.PageRotateClockwise90
                || (int)page.Rotation == 270)
            {
                heigth = page.CropBox.Width;
                width = page.CropBox.Height;
            }
            // Page indents are taken off both sides, and Math.Max keeps each size at least 1 so
            // the fit zooms stay positive.
            double clientWidth = Math.Max(clientSize.Width - 2 * tileManager.PageIndent, 1);
            double clientHeight = Math.Max(clientSize.Height - 2 * tileManager.PageIndent, 1);
            // dWidth is the zoom that fits the page width and dMin the zoom that fits the whole
            // page; the page size is multiplied by 4/3 before dividing.
            double dWidth = clientWidth / (width * (4d / 3d));
            double dHeight = clientHeight / (heigth * (4d / 3d));
            double dMin = Math.Min(dWidth, dHeight);
            #region 放大
            if (isEnlarge)
            {
                // Example: client 1000 x 800 with indent 10 and a 612 x 792 page gives dWidth
                // about 1.201 and dMin about 0.739; enlarging from 0.5 to 1.0 crosses dMin and
                // returns FitPage unless the current mode is already FitPage.
                if (currentZoom < dMin && dMin < afterZoom)
                {
                    if (tileManager.Fit != FitModes.FitPage)
                    {
                        return FitModes.FitPage;
                    }
                }
                //FitToWidth
                else if (currentZoom < dWidth && dWidth < afterZoom)
                {
                    if (tileManager.Fit != FitModes.FitWidth)
                    {
                        // When the width fit is also the smaller fit, the whole page fits at that
                        // zoom, so FitPage is returned unless already active.
                        if (dWidth == dMin && tileManager.Fit != FitModes.FitPage)
                        {
                            return FitModes.FitPage;
                        }
                        return FitModes.FitWidth;
                    }
                }
            }
            #endregion
            #region 缩小
            else
                if (currentZoom > dWidth && dWidth > afterZoom)
            {
                // When shrinking, the width threshold is tested before the page threshold, the
                // reverse of the enlarging order.
                if (tileManager.Fit != FitModes.FitWidth)
                {
                    if (dWidth == dMin && tileManager.Fit != FitModes.FitPage)
                    {
                        return FitModes.FitPage;
                    }
                    return FitModes.FitWidth;
                }
            }
                #region 判断纸张
            else if (currentZoom > dMin && dMin > afterZoom)
            {
                // A step that crosses the whole-page zoom while shrinking snaps to FitPage unless
                // that mode is already set.
                if (tileManager.Fit != FitModes.FitPage)
                {
                    return FitModes.FitPage;
                }
            }
                #endregion
            #endregion
            // FitNone means no threshold was crossed, or the matching mode is already active.
            return FitModes.FitNone;
        }
        /// <summary>计算两个点的直线距离
        /// </summary>
        /// <param name="pt1"></param>
        /// <param name="pt2"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double Distance(Datalogics.PDFL.Point pt1, Datalogics.PDFL.Point pt2)
        {
            // Plain Euclidean distance between the two points in their own units.
            return Math.Sqrt(Math.Pow(pt2.H - pt1.H, 2) + Math.Pow(pt2.V - pt1.V, 2));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double MeasureDistance(IList<Datalogics.PDFL.Point> vertexs)
        {
            Double dbResult = 0;
            // A null or empty list gives 0; a single point also gives 0 because the loop below
            // makes no pass.
            if (vertexs == null || vertexs.Count <= 0)
            {
                return dbResult;
            }
            // Sums the lengths of consecutive segments along the polyline: (0, 0), (3, 4), (3, 10)
            // gives 5 + 6 = 11.
            for (int i = 0; i < vertexs.Count - 1; i++)
            {
                dbResult += Distance(vertexs[i], vertexs[i + 1]);
            }
            // The length is converted with ScaleOfMMToPixel, multiplied by MeasureScale and
            // rounded with Math.Round's default midpoint-to-even rule.
            dbResult /= PSeeComVariable.ScaleOfMMToPixel;
            dbResult *= PSeeComVariable.MeasureScale;
            return Math.Round(dbResult);
        }
    }
}
