using System;
using System.Globalization;
using DevExpress.XtraEditors;
using ZENTANOR.Common.PSee;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 直线批注的长度：图上长度 × 标定比例（AppSetting.FixedProportion）为实际长度；改实际长度则反算比例，“Set”保存比例
    /// （与 frmCalculationArea 对面积的做法相同）
    /// </summary>
    public class frmCalculationDistance : PSeeSignBaseForm
    {
        private readonly double distance;
        private double aspectRatio;
        private BaseAnnotationEditor annotationEdit;
        private readonly TextEdit ratioTextEdit = new TextEdit { Left = 64, Top = 20, Width = 126 };
        private readonly TextEdit distanceTextEdit = new TextEdit { Left = 64, Top = 60, Width = 200 };

        public frmCalculationDistance(BaseAnnotationEditor editor, double distance)
        {
            this.distance = distance;
            this.annotationEdit = editor;
            aspectRatio = AppSetting.Setting.FixedProportion;
            Text = "Calculation Distance";
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(351, 110);
            SimpleButton setButton = new SimpleButton { Text = "Set", Left = 267, Top = 18, Width = 59 };
            setButton.Click += (s, e) => AppSetting.Setting.UpDateFixedProportion(aspectRatio, AppSetting.Setting.ProportionsUnit);
            Controls.AddRange(new System.Windows.Forms.Control[]
            {
                new LabelControl { Text = "Ratio  1 :", Left = 8, Top = 23, Width = 56 }, ratioTextEdit, setButton,
                new LabelControl { Text = "Length", Left = 8, Top = 63, Width = 56 }, distanceTextEdit,
                new LabelControl { Text = AppSetting.Setting.ProportionsUnit, Left = 270, Top = 63, Width = 60 }
            });
            ratioTextEdit.Text = GetFormatedPrecision(aspectRatio);
            distanceTextEdit.Text = GetFormatedPrecision(distance * aspectRatio);
            ratioTextEdit.EditValueChanged += RatioChanged;
            distanceTextEdit.EditValueChanged += DistanceChanged;
        }

        private void RatioChanged(object sender, EventArgs e)
        {
            double ratio;
            if (double.TryParse(ratioTextEdit.Text, out ratio) && ratio > 0)
            {
                aspectRatio = ratio;
                distanceTextEdit.EditValueChanged -= DistanceChanged;
                distanceTextEdit.Text = GetFormatedPrecision(distance * aspectRatio);
                distanceTextEdit.EditValueChanged += DistanceChanged;
            }
        }

        private void DistanceChanged(object sender, EventArgs e)
        {
            double length;
            if (double.TryParse(distanceTextEdit.Text, out length) && length > 0 && distance > 0)
            {
                aspectRatio = length / distance;
                ratioTextEdit.EditValueChanged -= RatioChanged;
                ratioTextEdit.Text = GetFormatedPrecision(aspectRatio);
                ratioTextEdit.EditValueChanged += RatioChanged;
            }
        }

        private static string GetFormatedPrecision(double d)
        {
            return Math.Round(d, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}
