using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DotNETViewerComponent;
using Xunit;
using ZENTANOR.Common.PSee;
using ZENTANOR.ScanTool;
using static ZENTANOR.Tests.FormDriver;
using static ZENTANOR.Tests.ViewerDriver;

namespace ZENTANOR.Tests
{
    /// <summary>
    /// 查看器（授权检查之后，像 PseeObjectManager 那样建 PDFViewer）：电子签名的放置与移除；测量（比例、距离、直线长度、矩形面积、距离标定）
    /// </summary>
    public class ViewerSignMeasureTests
    {
        static void Shot(string name) => Screenshot("viewer-" + name);

        /// <summary>设置库放到测试目录（没有用户证书：用安装目录下的默认证书）</summary>
        static void FreshSettings(string dir)
        {
            PSeeComVariable.ApplicationDataPath = dir;
            PSeeComVariable.MessageServerUrl = "http://127.0.0.1:9";
            typeof(SQLiteDataAccess).GetField("appSettingDbSavePath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Path.Combine(dir, "PSeeSettingData.db"));
            typeof(AppSetting).GetField("_setting", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        static MouseEventArgs Mouse(MouseButtons b, Point p) => new MouseEventArgs(b, 1, p.X, p.Y, 0);

        static int Widgets(string file) => new iTextSharp.text.pdf.PdfReader(file).GetPageN(1).GetAsArray(iTextSharp.text.pdf.PdfName.Annots)?.Size ?? 0;

        [Fact]
        public void SignStamp_PlacedFromEncryptedImage_Removed_EscapeCancels()
        {
            string dir = ProgramRunner.Dir("viewer-sign");
            FreshSettings(dir);
            string file = MakePdf(dir, "a.pdf", 1, 400);
            string png = Path.Combine(dir, "sign.png");
            using (var image = new Bitmap(160, 80))
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    g.DrawEllipse(new Pen(Color.Red, 6), 6, 6, 148, 68);
                }
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            // 签名图像加密存放（程序启动时给出 SignImageFullPath）
            PSeeComVariable.SignImageFullPath = Path.Combine(dir, "sign.dat");
            PSeeComFunction.CopyFileDecryptToEncrypt(png, PSeeComVariable.SignImageFullPath);
            Assert.NotEqual(File.ReadAllBytes(png), File.ReadAllBytes(PSeeComVariable.SignImageFullPath));

            using (var dialogs = new Dialogs())
            {
                PDFViewer viewer = Open(file);
                try
                {
                    DocumentView view = viewer.MyViewer.DocView;
                    Point center = Client(view, 200, 200);
                    Cursor.Position = view.PointToScreen(center);
                    // Esc：收起签名图，不签
                    viewer.MyViewer.CreateSign();
                    Call(view, "OnMouseMove", Mouse(MouseButtons.None, center));
                    Assert.NotNull(view.Controls["pictureBoxTest"]);
                    view.ViewMode.KeyDown(new KeyEventArgs(Keys.Escape));
                    Assert.Null(view.Controls["pictureBoxTest"]);
                    Assert.Equal(0, Widgets(file));

                    // 签名图跟着鼠标，单击处签名：文件里有一个有效的签名，重新打开后页上有签名控件
                    viewer.MyViewer.CreateSign();
                    Call(view, "OnMouseMove", Mouse(MouseButtons.None, center));
                    Pump();
                    Shot("sign-follow");
                    Call(view, "OnMouseDown", Mouse(MouseButtons.Left, center));
                    Pump(800);
                    Assert.Null(view.Controls["pictureBoxTest"]);
                    string report = PdfSignTests.PdfSig(file);
                    Assert.Contains("Signature is Valid", report);
                    var fields = new iTextSharp.text.pdf.PdfReader(file).AcroFields;
                    float[] at = fields.GetFieldPositions(fields.GetSignatureNames()[0]);
                    Assert.Equal(1, at[0]);
                    Assert.InRange(at[1], 200 - 60 - 3, 200 - 60 + 3);// 图像 160x80 像素 96dpi = 120x60 点，以鼠标为中心
                    Assert.InRange(at[2], 200 - 30 - 3, 200 - 30 + 3);
                    Assert.Equal(1, view.Document.GetPage(0).NumAnnotations);
                    Assert.Equal(ZentanorAnnotWidgetTypeNames.Sign, view.Document.GetPage(0).GetAnnotation(0).Subtype);
                    Shot("sign-placed");

                    // 移除签名：视图与文件里都不再有签名控件
                    viewer.MyViewer.RemoveSign();
                    Pump();
                    Assert.Equal(0, view.Document.GetPage(0).NumAnnotations);
                    Assert.Equal(0, Widgets(file));
                    Shot("sign-removed");

                    // 页面 /Rotate 90、视图不转：签名后文件不再被改写，整个文件都在签名里
                    string turned = MakePdf(Directory.CreateDirectory(Path.Combine(dir, "turned")).FullName, "a.pdf", 1, 400);
                    PSeeComFunction.SetPdfRotate(turned, 90);
                    Assert.True(viewer.OpenFile(turned));
                    viewer.MyViewer.CreateSign();
                    Call(view, "OnMouseMove", Mouse(MouseButtons.None, center));
                    Call(view, "OnMouseDown", Mouse(MouseButtons.Left, center));
                    Pump(800);
                    Assert.Contains("Total document signed", PdfSignTests.PdfSig(turned));
                    Assert.Empty(dialogs.Messages);
                }
                finally
                {
                    Close(viewer);
                }
            }
        }

        [Fact]
        public void Measure_Calibrate_Scale_Distance_LineLength_RectArea_ZeroDistanceRefused()
        {
            string dir = ProgramRunner.Dir("viewer-measure");
            FreshSettings(dir);
            string file = MakePdf(dir, "a.pdf", 1, 400);
            var answers = new Queue<string>(new[] { "0", "5000" });
            var typed = new List<string>();
            using (var dialogs = new Dialogs())
            using (var measureDialog = new Timer { Interval = 80 })
            {
                // 测量比例窗口：先输入 0（被拒），再输入 5000
                measureDialog.Tick += (s, e) =>
                {
                    var forms = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                    FrmMeasureScale form = forms.OfType<FrmMeasureScale>().FirstOrDefault();
                    if (form == null || forms.Any(f => f.GetType().Name == "MessageBoxForm") || answers.Count == 0) return;
                    typed.Add(Field<TextBox>(form, "_measured").Text);
                    Field<TextBox>(form, "_input").Text = answers.Dequeue();
                    form.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                };
                measureDialog.Start();
                PDFViewer viewer = Open(file);
                try
                {
                    DotNETViewer dv = viewer.MyViewer;
                    DocumentView view = dv.DocView;

                    // 距离标定：取两点（相距 200 点），实际距离 100 毫米 → 比例 0.5 毫米/点，存入设置
                    var calibrate = new FixedProportionForm(view);
                    view.m_fixedProportionForm = calibrate;
                    calibrate.Show();
                    view.AddFixedProportion(true, Point.Empty, Point.Empty);
                    Call(view.Controls.OfType<FixedProportion>().Single(), "OnMouseDown", Mouse(MouseButtons.Left, Client(view, 100, 300)));
                    Field<DevExpress.XtraEditors.SimpleButton>(calibrate, "cbtnValicalRule").PerformClick();
                    Call(view.Controls.OfType<FixedProportion>().Single(), "OnMouseDown", Mouse(MouseButtons.Left, Client(view, 300, 300)));
                    Pump();
                    Shot("measure-calibrate");
                    Assert.InRange(double.Parse(Field<DevExpress.XtraEditors.TextEdit>(calibrate, "tbPixelDistance").Text), 198, 202);
                    Field<DevExpress.XtraEditors.TextEdit>(calibrate, "tbActualDistance").Text = "100";
                    Field<DevExpress.XtraEditors.ComboBoxEdit>(calibrate, "cbHorizontal").SelectedIndex = 1;
                    Field<DevExpress.XtraEditors.SimpleButton>(calibrate, "btnOk").PerformClick();
                    Pump();
                    Assert.InRange(AppSetting.Setting.FixedProportion, 0.495, 0.505);
                    Assert.InRange(AppSettingService.GetAppSettingData().FixedProportion, 0.495, 0.505);// 下次启动时读回的比例
                    Assert.Equal("毫米", AppSetting.Setting.ProportionsUnit);
                    Assert.Empty(view.Controls.OfType<FixedProportion>());
                    Assert.Null(view.m_fixedProportionForm);

                    // 比例尺：测距按钮，画 100 毫米（283.46 点）的一段，输入实际距离 5000 → 比例 1:50
                    ((ToolStripButton)FormDriver.Field(dv, "distanceButton")).PerformClick();
                    Drag(view, Client(view, 50, 200), Client(view, 333.46, 200));
                    Pump(600);
                    Assert.Equal(2, typed.Count);
                    Assert.InRange(double.Parse(typed[0]), 9900, 10100);// 图上距离（毫米 ×100）
                    Assert.Contains("实际距离必须为大于零的数字", dialogs.Messages);
                    Assert.Equal(50, PSeeComVariable.MeasureScale);
                    Assert.Equal(50d, Field<DevExpress.XtraBars.BarEditItem>(dv, "barEditCurrentScale").EditValue);
                    // 比例尺框里输入带小数的比例尺：取整
                    Field<DevExpress.XtraBars.BarEditItem>(dv, "barEditCurrentScale").EditValue = "59.6";
                    Assert.Equal(60, PSeeComVariable.MeasureScale);
                    Field<DevExpress.XtraBars.BarEditItem>(dv, "barEditCurrentScale").EditValue = 50d;

                    // 距离：画一条 50 毫米（141.73 点）的直线 → 50 × 50 = 2500 毫米
                    dv.AddLineAnnotation();
                    Drag(view, Client(view, 50, 100), Client(view, 191.73, 100));
                    Assert.InRange((double)Field<DevExpress.XtraBars.BarEditItem>(dv, "barEditDistance").EditValue, 2470, 2530);

                    // 直线批注的长度（编辑方式双击直线时所开的窗口）：外框对角线 × 标定比例
                    BaseAnnotationEditor line = view.ActiveAnnotation;
                    Assert.Equal(ZentanorAnnotWidgetTypeNames.Line, line.Properties.Subtype);
                    Datalogics.PDFL.Rect box = line.Properties.BoundingRect;
                    double diagonal = Math.Sqrt(box.Width * box.Width + box.Height * box.Height);
                    using (var lengthForm = new frmCalculationDistance(line, diagonal))
                    {
                        lengthForm.Show(view);
                        Pump();
                        Shot("measure-length");
                        Assert.Equal(Math.Round(diagonal * AppSetting.Setting.FixedProportion, 2), double.Parse(Field<DevExpress.XtraEditors.TextEdit>(lengthForm, "distanceTextEdit").Text), 2);
                        Assert.InRange(diagonal * 0.5, 71, 73);
                    }

                    // 矩形批注的面积（双击矩形时所开的窗口）：宽、高 × 比例，保留两位小数（比例小于 1 也不显示为 0）
                    dv.AddRectAnnotation();
                    Drag(view, Client(view, 100, 100), Client(view, 300, 200));
                    BaseAnnotationEditor rect = view.ActiveAnnotation;
                    Assert.Equal(ZentanorAnnotWidgetTypeNames.Rect, rect.Properties.Subtype);
                    box = rect.Properties.BoundingRect;
                    using (var areaForm = new frmCalculationArea(rect, box.Width, box.Height))
                    {
                        areaForm.Show(view);
                        Pump();
                        Shot("measure-area");
                        double ratio = AppSetting.Setting.FixedProportion;
                        Assert.Equal(Math.Round(box.Width * ratio * box.Height * ratio, 2), double.Parse(Field<DevExpress.XtraEditors.TextEdit>(areaForm, "areaTextEdit").Text));
                        Assert.Equal(Math.Round(ratio, 2), double.Parse(Field<DevExpress.XtraEditors.TextEdit>(areaForm, "ratioTextEdit").Text));
                        Assert.InRange(double.Parse(Field<DevExpress.XtraEditors.TextEdit>(areaForm, "areaTextEdit").Text), 4900, 5100);
                    }
                }
                finally
                {
                    Close(viewer);
                }
            }
        }
    }
}
