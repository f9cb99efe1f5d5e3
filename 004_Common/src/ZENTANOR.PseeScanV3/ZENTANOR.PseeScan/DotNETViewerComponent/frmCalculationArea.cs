/*
 * Shows an annotation's width, height and area scaled by a ratio, and keeps them in step when the
 * user edits either the ratio or the area. Raw, unscaled width and height are kept as text, and
 * each shown size is the raw size times aspectRatio, so area equals rawWidth × rawHeight × ratio².
 * The ratio comes from the AU entry of the annotation's PDF dictionary or from the application's
 * fixed proportion setting. The two live edit handlers unhook each other while they write, so one
 * change does not set off the other. On load the area is filled in and passed to the
 * saveAnnotation delegate, and the Set button stores the ratio back into the settings.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Datalogics.PDFL;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using ZENTANOR.Common.PSee;
using Math = System.Math;

namespace DotNETViewerComponent
{
    public class frmCalculationArea : PSeeSignBaseForm
    {
        /// <summary>
        /// Scale factor from raw to shown length; the ratio row shows it as "1 : aspectRatio".
        /// </summary>
        private double aspectRatio;
        /// <summary>
        /// Raw, unscaled size as text; the handlers parse it again on every edit, so it must hold a
        /// number.
        /// </summary>
        private string width;
        private string height;
        /// <summary>
        /// Shown sizes, kept equal to the raw size times aspectRatio; the Area getter multiplies
        /// these two.
        /// </summary>
        private double actualWidth;
        private double actualHeight;
        private double area;
        private BaseAnnotationEditor annotationEdit;
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit areaTextEdit;
        private TextEdit heightTextEdit;
        private TextEdit widthTextEdit;
        private LayoutControlItem widthLayoutItem;
        private LayoutControlItem heightLayoutItem;
        private LayoutControlItem areaLayoutItem;
        private LabelControl separatorLabel;
        private TextEdit ratioTextEdit;
        private TextEdit ratioBaseTextEdit;
        private SimpleButton simpleButton1;
        private LayoutControlItem buttonLayoutItem;
        private LayoutControlItem ratioBaseLayoutItem;
        private LayoutControlItem ratioLayoutItem;
        private LayoutControlItem separatorLayoutItem;
        public delegate void DelegateSaveAnnotation(string calculationArea, string width, string height, string Unit);
        public delegate void DelegateCloseForm(BaseAnnotationEditor editor);
        /// <summary>
        /// Called by AnnotationChange with the area, the raw width and height and the fixed
        /// proportion setting as text; when it is null nothing is passed on.
        /// </summary>
        public DelegateSaveAnnotation saveAnnotation;
        public DelegateCloseForm closeForm;

        public frmCalculationArea(BaseAnnotationEditor editor)
        {
            height = string.Empty;
            width = string.Empty;
            InitializeComponent();
            annotationEdit = editor;
        }
        public frmCalculationArea() 
        {
            height = string.Empty;
            width = string.Empty;
            InitializeComponent();
        }
        /// <summary>
        /// Example: with a fixed proportion of 0.5, width 100 and height 50 show as 50 and 25. The
        /// area box stays empty until Load fills it.
        /// </summary>
        public frmCalculationArea(BaseAnnotationEditor editor,double width,double height)
        {
            this.height = string.Empty;
            this.width = string.Empty;
            InitializeComponent();
            //Gets the current ratio of the image, given that the input parameter is the width and height of the original
            aspectRatio = AppSetting.Setting.FixedProportion;
            // Convert Note actual size
            this.actualWidth = width * aspectRatio;
            this.actualHeight = height * aspectRatio;
            
            this.heightTextEdit.Text = GetFormatedPrecision(this.actualHeight);
            this.widthTextEdit.Text = GetFormatedPrecision(this.actualWidth);
            this.ratioTextEdit.Text = GetFormatedPrecision(aspectRatio);
            // Stored in invariant culture because the live handlers parse these fields with
            // InvariantCulture.
            this.width = width.ToString(CultureInfo.InvariantCulture);
            this.height = height.ToString(CultureInfo.InvariantCulture);
            // Hooked only after the boxes are filled, so setting the first values does not fire
            // the handlers.
            this.areaTextEdit.EditValueChanged += Area_Edit_EditValueChanged_height;
            this.ratioTextEdit.EditValueChanged += Area_Edit_EditValueChanged_case; 
            this.annotationEdit = editor;
           
        }
        /// <summary>
        /// Ratio edit: rescales both sizes and the area. Example: raw 100 × 50 with ratio 2 gives
        /// 200, 100 and area 20000.
        /// </summary>
        private void Area_Edit_EditValueChanged_case(object Sender,EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.ratioTextEdit.Text))
            {
                // Unhooked while the area box is written, so the reverse area-to-ratio calculation
                // does not run and write the ratio box again.
                this.areaTextEdit.EditValueChanged -= Area_Edit_EditValueChanged_height;
                this.aspectRatio = Double.Parse(ratioTextEdit.Text);
                this.actualWidth = double.Parse(this.width, CultureInfo.InvariantCulture) * double.Parse(ratioTextEdit.Text);
                this.actualHeight = double.Parse(this.height, CultureInfo.InvariantCulture) * double.Parse(ratioTextEdit.Text);
                this.heightTextEdit.Text = GetFormatedPrecision(this.actualHeight);
                this.widthTextEdit.Text = GetFormatedPrecision(this.actualWidth);
                this.areaTextEdit.Text = GetFormatedPrecision(Area);
                this.areaTextEdit.EditValueChanged += Area_Edit_EditValueChanged_height;
            }
        }
        /// <summary>
        /// Area edit: works out ratio = √(area / (rawWidth × rawHeight)). Example: area 5000 with
        /// raw 100 × 50 gives √1 = 1, so the sizes become 100 and 50. An area of 0 gives ratio 0.
        /// </summary>
        private void Area_Edit_EditValueChanged_height(object Sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.areaTextEdit.Text))
            {
                this.ratioTextEdit.EditValueChanged -= Area_Edit_EditValueChanged_case;
                Area = Double.Parse(this.areaTextEdit.Text);
                double middle = Double.Parse(this.areaTextEdit.Text) / (Double.Parse(this.height, CultureInfo.InvariantCulture) * Double.Parse(this.width, CultureInfo.InvariantCulture));
                this.aspectRatio = Math.Sqrt(middle);
                this.ratioTextEdit.Text = GetFormatedPrecision(this.aspectRatio);
                this.actualWidth = Double.Parse(this.width, CultureInfo.InvariantCulture) * this.aspectRatio;
                this.actualHeight = Double.Parse(this.height, CultureInfo.InvariantCulture) * this.aspectRatio;
                this.heightTextEdit.Text = GetFormatedPrecision(this.actualHeight);
                this.widthTextEdit.Text = GetFormatedPrecision(this.actualWidth);
                this.ratioTextEdit.EditValueChanged += Area_Edit_EditValueChanged_case;
            }
        }
        /// <summary>
        /// Sets the masks for the size boxes, then fills the area and passes it to saveAnnotation
        /// once when the form opens.
        /// </summary>
        private void FrmCalculationArea_Load(object sender, EventArgs e)
        {
            widthTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            heightTextEdit.Properties.Mask.MaskType = MaskType.Numeric;
            areaTextEdit.Properties.Mask.MaskType = MaskType.RegEx;
            AnnotationChange();
        }

        //The initialization interface content, in fact, shows the size - heigh, width, area
        public void InitContent(BaseAnnotationEditor bAnnotation)
        {
            // Reads the stored measures from the annotation's PDF dictionary, each as a name
            // object holding numeric text: AU ratio, AH area, AW raw width, AP raw height. The
            // ratio is resolved first because the sizes below are multiplied by it. A missing or
            // empty AU falls back to the fixed proportion setting.
            annotationEdit = bAnnotation;
            Annotation annotation = bAnnotation.Annotation;
            PDFObject AreaValue = annotation.PDFDict.Get("AH");
            PDFObject Width = annotation.PDFDict.Get("AW");
            PDFObject Height = annotation.PDFDict.Get("AP");
            PDFObject Unit = annotation.PDFDict.Get("AU");
        
            if (Unit != null)
            {
                string unit = (Unit as PDFName).Value;
                if (!string.IsNullOrEmpty(unit))
                {
                    aspectRatio =Convert.ToDouble(unit, CultureInfo.InvariantCulture);
                    
                }
                else
                {
                    aspectRatio = AppSetting.Setting.FixedProportion;
                }
            }
            else
            {
                aspectRatio = AppSetting.Setting.FixedProportion;
            }
            if (AreaValue != null)
            {
                // Parsed with the current culture, whereas AW and AP are parsed with the invariant
                // culture.
                Area = double.Parse((AreaValue as PDFName).Value);
                areaTextEdit.Text = GetFormatedPrecision(Area);
            }
            if (Width!=null)
            {
                // The raw text is kept so that later ratio or area edits rescale from it.
                width = (Width as PDFName).Value;
                if (!string.IsNullOrEmpty(width))
                {
                    this.actualWidth = Convert.ToDouble(width, CultureInfo.InvariantCulture) * aspectRatio;
                    widthTextEdit.Text = GetFormatedPrecision(this.actualWidth);
                }
            }
            if (Height != null)
            {
                height = (Height as PDFName).Value;
                if (!string.IsNullOrEmpty(height))
                {
                    this.actualHeight = Convert.ToDouble(height, CultureInfo.InvariantCulture) * aspectRatio;
                    heightTextEdit.Text = GetFormatedPrecision(this.actualHeight);
                }
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Stores the current ratio as the fixed proportion and keeps the current unit, so the
            // constructor and the InitContent fallback pick it up later.
            AppSetting.Setting.UpDateFixedProportion(aspectRatio, AppSetting.Setting.ProportionsUnit);
        }

        /// <summary>
        /// Acts only when both size boxes hold text. Any exception is logged by its message and
        /// swallowed, so loading the form goes on.
        /// </summary>
        private void AnnotationChange()
        {
            try
            {
                if(!string.IsNullOrEmpty(heightTextEdit.Text)&&!string.IsNullOrEmpty(widthTextEdit.Text))
                {
                    this.areaTextEdit.Text = GetFormatedPrecision(Area);
                    if (saveAnnotation != null)
                    {
                        //Labels are also stored in PDFL annoation
                        saveAnnotation(Area.ToString(), width, height, AppSetting.Setting.FixedProportion.ToString(CultureInfo.InvariantCulture));
                    }
                }
            }catch(Exception e)
            {
                PSeeComFunction.WriteExceptionOpearte(e.Message);
            }
            
        }
      
        /// <summary>
        /// Same calculation as the ratio handler, but it parses the raw sizes with the current
        /// culture and does not unhook any handler while it writes the area box.
        /// </summary>
        private void RatioEditingValidated(object sender, ChangingEventArgs e)
        {
            if(!string.IsNullOrEmpty(ratioTextEdit.Text))
            {
                aspectRatio =Double.Parse(ratioTextEdit.Text);
                actualWidth = Double.Parse(width)*Double.Parse(ratioTextEdit.Text);
                actualHeight = Double.Parse(height) * Double.Parse(ratioTextEdit.Text);
                this.heightTextEdit.Text = GetFormatedPrecision(actualHeight);
                this.widthTextEdit.Text = GetFormatedPrecision(actualWidth);
                this.areaTextEdit.Text = GetFormatedPrecision(Area);
            }
        }

        /// <summary>
        /// Same calculation as the area handler, using the current culture. It also writes the
        /// recomputed area back rounded, for example 1234.567 becomes 1234.57.
        /// </summary>
        private void HeightEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(areaTextEdit.Text))
            {
                Area = Double.Parse(areaTextEdit.Text);
                double middle = Double.Parse(areaTextEdit.Text) / (Double.Parse(height) * Double.Parse(width));
                this.aspectRatio =Math.Sqrt(middle);
                this.ratioTextEdit.Text = GetFormatedPrecision(aspectRatio);
                actualWidth = Double.Parse(width) * aspectRatio;
                actualHeight = Double.Parse(height) * aspectRatio;
                this.heightTextEdit.Text = GetFormatedPrecision(actualHeight);
                this.widthTextEdit.Text = GetFormatedPrecision(actualWidth);
                this.areaTextEdit.Text = GetFormatedPrecision(Area);
            }
        }

        /// <summary>
        /// Rounds to two decimals and formats with the current culture: 3.14159 gives "3.14" and
        /// 2.0 gives "2", with no trailing zeros.
        /// </summary>
        private string GetFormatedPrecision(double d)
        {
            return Math.Round(d, 2).ToString();
        }

        /// <summary>
        /// The getter always recomputes actualWidth × actualHeight, so a value given to the setter
        /// lasts only until the next read.
        /// </summary>
        private double Area
        { 
          get
            {
                area = actualWidth * actualHeight;
                return area;
            }
            set
            {
                area = value;
            }
        }

        /// <summary>
        /// Frees the designer component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a ratio row shown as a read-only "1", a ":" label, the ratio box and
        /// the Set button, followed by read-only width and height rows and the area row. The ratio
        /// and area boxes are masked to digits with an optional decimal part, and the Load handler
        /// is hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.separatorLabel = new LabelControl();
            this.ratioTextEdit = new TextEdit();
            this.ratioBaseTextEdit = new TextEdit();
            this.simpleButton1 = new SimpleButton();
            this.areaTextEdit = new TextEdit();
            this.heightTextEdit = new TextEdit();
            this.widthTextEdit = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.widthLayoutItem = new LayoutControlItem();
            this.areaLayoutItem = new LayoutControlItem();
            this.ratioBaseLayoutItem = new LayoutControlItem();
            this.separatorLayoutItem = new LayoutControlItem();
            this.ratioLayoutItem = new LayoutControlItem();
            this.heightLayoutItem = new LayoutControlItem();
            this.buttonLayoutItem = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.ratioTextEdit.Properties).BeginInit();
            ((ISupportInitialize)this.ratioBaseTextEdit.Properties).BeginInit();
            ((ISupportInitialize)this.areaTextEdit.Properties).BeginInit();
            ((ISupportInitialize)this.heightTextEdit.Properties).BeginInit();
            ((ISupportInitialize)this.widthTextEdit.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.widthLayoutItem).BeginInit();
            ((ISupportInitialize)this.areaLayoutItem).BeginInit();
            ((ISupportInitialize)this.ratioBaseLayoutItem).BeginInit();
            ((ISupportInitialize)this.separatorLayoutItem).BeginInit();
            ((ISupportInitialize)this.ratioLayoutItem).BeginInit();
            ((ISupportInitialize)this.heightLayoutItem).BeginInit();
            ((ISupportInitialize)this.buttonLayoutItem).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.separatorLabel);
            this.layoutControl1.Controls.Add(this.ratioTextEdit);
            this.layoutControl1.Controls.Add(this.ratioBaseTextEdit);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.areaTextEdit);
            this.layoutControl1.Controls.Add(this.heightTextEdit);
            this.layoutControl1.Controls.Add(this.widthTextEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(601, 68, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(351, 224);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // separatorLabel
            // 
            this.separatorLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.separatorLabel.Appearance.Options.UseFont = true;
            this.separatorLabel.Location = new System.Drawing.Point(118, 25);
            this.separatorLabel.Name = "separatorLabel";
            this.separatorLabel.Size = new System.Drawing.Size(4, 14);
            this.separatorLabel.StyleController = this.layoutControl1;
            this.separatorLabel.TabIndex = 11;
            this.separatorLabel.Text = ":";
            // 
            // ratioTextEdit
            // 
            this.ratioTextEdit.Location = new System.Drawing.Point(126, 25);
            this.ratioTextEdit.Name = "ratioTextEdit";
            this.ratioTextEdit.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.ratioTextEdit.Properties.Mask.MaskType = MaskType.RegEx;
            this.ratioTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ratioTextEdit.Size = new System.Drawing.Size(126, 20);
            this.ratioTextEdit.StyleController = this.layoutControl1;
            this.ratioTextEdit.TabIndex = 10;
            // 
            // ratioBaseTextEdit
            // 
            this.ratioBaseTextEdit.EditValue = "1";
            this.ratioBaseTextEdit.Location = new System.Drawing.Point(64, 25);
            this.ratioBaseTextEdit.Name = "ratioBaseTextEdit";
            this.ratioBaseTextEdit.Properties.ReadOnly = true;
            this.ratioBaseTextEdit.Size = new System.Drawing.Size(50, 20);
            this.ratioBaseTextEdit.StyleController = this.layoutControl1;
            this.ratioBaseTextEdit.TabIndex = 9;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.BottomCenter;
            this.simpleButton1.ImageOptions.Location = ImageLocation.TopLeft;
            this.simpleButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.simpleButton1.Location = new System.Drawing.Point(267, 25);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(59, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Set";
            this.simpleButton1.ToolTip = "Set";
            this.simpleButton1.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // areaTextEdit
            // 
            this.areaTextEdit.Location = new System.Drawing.Point(64, 177);
            this.areaTextEdit.Name = "areaTextEdit";
            this.areaTextEdit.Properties.Mask.EditMask = "\\d+(\\.\\d+)?";
            this.areaTextEdit.Properties.Mask.MaskType = MaskType.RegEx;
            this.areaTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.areaTextEdit.Size = new System.Drawing.Size(262, 20);
            this.areaTextEdit.StyleController = this.layoutControl1;
            this.areaTextEdit.TabIndex = 6;
            // 
            // heightTextEdit
            // 
            this.heightTextEdit.Location = new System.Drawing.Point(64, 127);
            this.heightTextEdit.Name = "heightTextEdit";
            this.heightTextEdit.Properties.ReadOnly = true;
            this.heightTextEdit.Size = new System.Drawing.Size(262, 20);
            this.heightTextEdit.StyleController = this.layoutControl1;
            this.heightTextEdit.TabIndex = 5;
            // 
            // widthTextEdit
            // 
            this.widthTextEdit.Location = new System.Drawing.Point(64, 77);
            this.widthTextEdit.Name = "widthTextEdit";
            this.widthTextEdit.Properties.ReadOnly = true;
            this.widthTextEdit.Size = new System.Drawing.Size(262, 20);
            this.widthTextEdit.StyleController = this.layoutControl1;
            this.widthTextEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.widthLayoutItem,
            this.areaLayoutItem,
            this.ratioBaseLayoutItem,
            this.separatorLayoutItem,
            this.ratioLayoutItem,
            this.heightLayoutItem,
            this.buttonLayoutItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(351, 224);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // widthLayoutItem
            // 
            this.widthLayoutItem.Control = this.widthTextEdit;
            this.widthLayoutItem.Location = new System.Drawing.Point(0, 52);
            this.widthLayoutItem.Name = "widthLayoutItem";
            this.widthLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.widthLayoutItem.Size = new System.Drawing.Size(331, 50);
            this.widthLayoutItem.Text = "Width";
            this.widthLayoutItem.TextSize = new System.Drawing.Size(36, 14);
            // 
            // areaLayoutItem
            // 
            this.areaLayoutItem.Control = this.areaTextEdit;
            this.areaLayoutItem.Location = new System.Drawing.Point(0, 152);
            this.areaLayoutItem.Name = "areaLayoutItem";
            this.areaLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.areaLayoutItem.Size = new System.Drawing.Size(331, 52);
            this.areaLayoutItem.Text = "Area";
            this.areaLayoutItem.TextSize = new System.Drawing.Size(36, 14);
            // 
            // ratioBaseLayoutItem
            // 
            this.ratioBaseLayoutItem.Control = this.ratioBaseTextEdit;
            this.ratioBaseLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.ratioBaseLayoutItem.Name = "ratioBaseLayoutItem";
            this.ratioBaseLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 1, 15, 15);
            this.ratioBaseLayoutItem.Size = new System.Drawing.Size(105, 52);
            this.ratioBaseLayoutItem.Text = "Ratio";
            this.ratioBaseLayoutItem.TextSize = new System.Drawing.Size(36, 14);
            // 
            // separatorLayoutItem
            // 
            this.separatorLayoutItem.Control = this.separatorLabel;
            this.separatorLayoutItem.Location = new System.Drawing.Point(105, 0);
            this.separatorLayoutItem.Name = "separatorLayoutItem";
            this.separatorLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 15, 15);
            this.separatorLayoutItem.Size = new System.Drawing.Size(10, 52);
            this.separatorLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.separatorLayoutItem.TextVisible = false;
            // 
            // ratioLayoutItem
            // 
            this.ratioLayoutItem.Control = this.ratioTextEdit;
            this.ratioLayoutItem.Location = new System.Drawing.Point(115, 0);
            this.ratioLayoutItem.Name = "ratioLayoutItem";
            this.ratioLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 15, 15, 15);
            this.ratioLayoutItem.Size = new System.Drawing.Size(142, 52);
            this.ratioLayoutItem.Text = ":";
            this.ratioLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this.ratioLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.ratioLayoutItem.TextVisible = false;
            // 
            // heightLayoutItem
            // 
            this.heightLayoutItem.Control = this.heightTextEdit;
            this.heightLayoutItem.Location = new System.Drawing.Point(0, 102);
            this.heightLayoutItem.Name = "heightLayoutItem";
            this.heightLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 15, 15, 15);
            this.heightLayoutItem.Size = new System.Drawing.Size(331, 50);
            this.heightLayoutItem.Text = "Height";
            this.heightLayoutItem.TextSize = new System.Drawing.Size(36, 14);
            // 
            // buttonLayoutItem
            // 
            this.buttonLayoutItem.Control = this.simpleButton1;
            this.buttonLayoutItem.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonLayoutItem.Location = new System.Drawing.Point(257, 0);
            this.buttonLayoutItem.MinSize = new System.Drawing.Size(63, 52);
            this.buttonLayoutItem.Name = "buttonLayoutItem";
            this.buttonLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 15, 15);
            this.buttonLayoutItem.Size = new System.Drawing.Size(74, 52);
            this.buttonLayoutItem.SizeConstraintsType = SizeConstraintsType.Custom;
            this.buttonLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this.buttonLayoutItem.TextVisible = false;
            // 
            // frmCalculationArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 224);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalculationArea";
            this.Text = "Calculation Area";
            this.Load += new EventHandler(this.FrmCalculationArea_Load);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.ratioTextEdit.Properties).EndInit();
            ((ISupportInitialize)this.ratioBaseTextEdit.Properties).EndInit();
            ((ISupportInitialize)this.areaTextEdit.Properties).EndInit();
            ((ISupportInitialize)this.heightTextEdit.Properties).EndInit();
            ((ISupportInitialize)this.widthTextEdit.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.widthLayoutItem).EndInit();
            ((ISupportInitialize)this.areaLayoutItem).EndInit();
            ((ISupportInitialize)this.ratioBaseLayoutItem).EndInit();
            ((ISupportInitialize)this.separatorLayoutItem).EndInit();
            ((ISupportInitialize)this.ratioLayoutItem).EndInit();
            ((ISupportInitialize)this.heightLayoutItem).EndInit();
            ((ISupportInitialize)this.buttonLayoutItem).EndInit();
            this.ResumeLayout(false);
        }
 
    }
}
