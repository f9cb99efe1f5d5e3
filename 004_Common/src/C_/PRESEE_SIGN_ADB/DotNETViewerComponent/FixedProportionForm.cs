/*
 * A calibration dialog that turns two points picked on the document view into a scale factor. The
 * view passes the points to SetTextVlue, which maps them into page coordinates, shows them and
 * stores the distance between them. When the user types a real length, DistanceEditValueChanged
 * divides it by that distance to get the proportion. OK saves the proportion and the chosen unit
 * to AppSetting and closes the form. The rule buttons redraw a marker on the view, and any close
 * of the form removes the marker and clears the view's reference to the form.
 */
namespace DotNETViewerComponent
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZENTANOR.Common.PSee;
    using ZENTANOR.Common.WinForms;

    public class FixedProportionForm : PSeeSignBaseForm
    {
        /// <summary>
        /// Result of the last CalculateDistance call, in page units. It stays 0 until both points
        /// are set, and DistanceEditValueChanged relies on that to avoid dividing by zero.
        /// </summary>
        private double distance;
        private DocumentView documentView;
        /// <summary>
        /// Unrounded real-to-page ratio; only the text box shows it rounded.
        /// </summary>
        private double proportion;
        /// <summary>
        /// Window coordinates as given by the view; (0,0) is treated as "not picked" throughout the
        /// form.
        /// </summary>
        private Point firstPoint;
        private Point secondPoint;
        public Func<int, Point> DataValidEditDlg;
        private IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutRoot;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private TextEdit tbProportionValue;
        private TextEdit tbActualDistance;
        private TextEdit tbPixelDistance;
        private TextEdit tbSecondPoint;
        private TextEdit tbFirstPoint;
        private LayoutControlItem firstPointItem;
        private LayoutControlItem secondPointItem;
        private LayoutControlItem pixelDistanceItem;
        private LayoutControlItem actualDistanceItem;
        private LayoutControlItem proportionItem;
        private LayoutControlItem cancelItem;
        private LayoutControlItem okItem;
        private LabelControl lbNote;
        private LabelControl lbjflDistance;
        private LabelControl lbUnit;
        private LabelControl lbxfjDistance;
        private LayoutControlItem xfjDistanceItem;
        private LayoutControlItem unitLabelItem;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem jflDistanceItem;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem noteItem;
        private ComboBoxEdit cbHorizontal;
        private LayoutControlItem unitComboItem;
        private SimpleButton cbtnValicalRule;
        private SimpleButton cbtnHorizontalRule;
        private LayoutControlItem horizontalRuleItem;
        private LayoutControlItem valicalRuleItem;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FixedProportionForm(DocumentView document)
        {
            this.InitializeComponent();
            this.documentView = document;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTextVlue(Point firstPoint, Point secondPoints)
        {
            this.firstPoint = firstPoint;
            this.secondPoint = secondPoints;
            // The inverted page-to-window matrix of the current page maps window coordinates back
            // into PDF page space.
            Datalogics.PDFL.Point point = Utils.Transform(secondPoints, this.documentView.GetPagePdfToWinCoordMatrix(this.documentView.CurrentPage).Invert());
            Datalogics.PDFL.Point point2 = Utils.Transform(firstPoint, this.documentView.GetPagePdfToWinCoordMatrix(this.documentView.CurrentPage).Invert());
            // A point at the window origin counts as unset, so its box keeps the initial
            // "(x:0,y:0)".
            if ((firstPoint != new System.Drawing.Point(0, 0)) && (point2 != null))
            {
                this.tbFirstPoint.Text = "x:" + point2.H + ", y:" + point2.V + ")";
            }
            if ((this.secondPoint != new System.Drawing.Point(0, 0)) && (point != null))
            {
                this.tbSecondPoint.Text = "x:" + point.H + ", y:" + point.V + ")";
            }
            if ((firstPoint != new System.Drawing.Point(0, 0)) && (this.secondPoint != new System.Drawing.Point(0, 0)))
            {
                // Writing this box raises EditValueChanged, so an already entered real distance is
                // recomputed against the new one.
                this.tbPixelDistance.Text = Convert.ToString(this.CalculateDistance(point2, point));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private double CalculateDistance(Datalogics.PDFL.Point a, Datalogics.PDFL.Point b)
        {
            // Axis-aligned pairs take the plain coordinate difference; otherwise Pythagoras is
            // used, e.g. (0,0) and (3,4) give sqrt(9+16)=5. The result is also stored in the
            // distance field.
            if (a.H == b.H)
            {
                this.distance = Math.Abs(a.V - b.V);
            }
            else if (a.V == b.V)
            {
                this.distance = Math.Abs(a.H - b.H);
            }
            else
            {
                double num2 = Math.Abs(Convert.ToDouble(a.H - b.H));
                double num3 = Math.Abs(Convert.ToDouble(a.V - b.V));
                this.distance = Math.Sqrt((num2 * num2) + (num3 * num3));
            }
            return this.distance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DistanceEditValueChanged(object a, EventArgs b)
        {
            // Nothing happens when the points coincide or are unset, or when the text is empty.
            // Example: a real length of 50 over a page distance of 200 gives 0.25, shown as
            // "0.25".
            if ((this.distance > 0.0) && !string.IsNullOrEmpty(this.tbActualDistance.Text))
            {
                this.proportion = Convert.ToDouble(this.tbActualDistance.Text) / this.distance;
                this.tbProportionValue.Text = Math.Round(this.proportion, 2).ToString(CultureInfo.InvariantCulture);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OkBtnClick(object a, EventArgs b)
        {
            if ((this.firstPoint != new System.Drawing.Point(0, 0)) && (this.secondPoint != new System.Drawing.Point(0, 0)))
            {
                // Saves the unrounded proportion, which is 0 if DistanceEditValueChanged never
                // computed it, along with the unit text selected in the combo box.
                AppSetting.Setting.UpDateFixedProportion(this.proportion, this.cbHorizontal.SelectedItem.ToString());
                this.documentView.RemoveFixedProportion();
                base.Close();
                return;
            }
            // With either point unset, an error message is shown and the form stays open.
            MessageShow.Error("距离标定不完整!");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CancelBtnClick(object a, EventArgs b)
        {
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HorizontalRuleBtnClick(object a, EventArgs b)
        {
            // Removing first keeps at most one marker on the view. This button passes true, the
            // other button passes false, and both use the same two points.
            this.documentView.RemoveFixedProportion();
            this.documentView.AddFixedProportion(true, this.firstPoint, this.secondPoint);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ValicalRuleBtnClick(object a, EventArgs b)
        {
            this.documentView.RemoveFixedProportion();
            this.documentView.AddFixedProportion(false, this.firstPoint, this.secondPoint);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FixedProportionFormClosed(object a, FormClosedEventArgs b)
        {
            this.documentView.RemoveFixedProportion();
            // Clearing the reference means the view no longer holds this closed form.
            this.documentView.m_fixedProportionForm = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The real-distance box uses a numeric mask, and both distance boxes are
        /// wired to DistanceEditValueChanged. The unit combo starts on the first of its four
        /// strings, and OK saves the selected string as the unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.cbHorizontal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbNote = new DevExpress.XtraEditors.LabelControl();
            this.lbjflDistance = new DevExpress.XtraEditors.LabelControl();
            this.lbUnit = new DevExpress.XtraEditors.LabelControl();
            this.lbxfjDistance = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tbProportionValue = new DevExpress.XtraEditors.TextEdit();
            this.tbActualDistance = new DevExpress.XtraEditors.TextEdit();
            this.tbPixelDistance = new DevExpress.XtraEditors.TextEdit();
            this.tbSecondPoint = new DevExpress.XtraEditors.TextEdit();
            this.tbFirstPoint = new DevExpress.XtraEditors.TextEdit();
            this.layoutRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.firstPointItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.secondPointItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.pixelDistanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.actualDistanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.proportionItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cancelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.okItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.xfjDistanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.unitLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.jflDistanceItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.noteItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.unitComboItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbtnHorizontalRule = new DevExpress.XtraEditors.SimpleButton();
            this.horizontalRuleItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbtnValicalRule = new DevExpress.XtraEditors.SimpleButton();
            this.valicalRuleItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbHorizontal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProportionValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbActualDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPixelDistance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSecondPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFirstPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstPointItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondPointItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pixelDistanceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualDistanceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proportionItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfjDistanceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jflDistanceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalRuleItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valicalRuleItem)).BeginInit();
            base.SuspendLayout();
            this.layoutControl.Controls.Add(this.cbtnValicalRule);
            this.layoutControl.Controls.Add(this.cbtnHorizontalRule);
            this.layoutControl.Controls.Add(this.cbHorizontal);
            this.layoutControl.Controls.Add(this.lbNote);
            this.layoutControl.Controls.Add(this.lbjflDistance);
            this.layoutControl.Controls.Add(this.lbUnit);
            this.layoutControl.Controls.Add(this.lbxfjDistance);
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnCancel);
            this.layoutControl.Controls.Add(this.tbProportionValue);
            this.layoutControl.Controls.Add(this.tbActualDistance);
            this.layoutControl.Controls.Add(this.tbPixelDistance);
            this.layoutControl.Controls.Add(this.tbSecondPoint);
            this.layoutControl.Controls.Add(this.tbFirstPoint);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "RoundProportionFormLayoutcControl";
            this.layoutControl.Root = this.layoutRoot;
            this.layoutControl.Size = new System.Drawing.Size(384, 285);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = "RoundProportionFormLayoutcControl";
            this.cbHorizontal.EditValue = "英寸";
            this.cbHorizontal.Location = new System.Drawing.Point(314, 144);
            this.cbHorizontal.Name = "cbHorizontal";
            this.cbHorizontal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbHorizontal.Properties.Items.AddRange(new object[] { "英寸", "毫米", "像素", "厘米" });
            this.cbHorizontal.Size = new System.Drawing.Size(50, 20);
            this.cbHorizontal.StyleController = this.layoutControl;
            this.cbHorizontal.TabIndex = 15;
            this.lbNote.Location = new System.Drawing.Point(12, 252);
            this.lbNote.Name = "noteLabel";
            this.lbNote.Size = new System.Drawing.Size(73, 14);
            this.lbNote.StyleController = this.layoutControl;
            this.lbNote.TabIndex = 14;
            this.lbjflDistance.Location = new System.Drawing.Point(12, 234);
            this.lbjflDistance.Name = "minDistanceLabel";
            this.lbjflDistance.Size = new System.Drawing.Size(73, 14);
            this.lbjflDistance.StyleController = this.layoutControl;
            this.lbjflDistance.TabIndex = 13;
            this.lbUnit.Location = new System.Drawing.Point(298, 216);
            this.lbUnit.Name = "unit";
            this.lbUnit.Size = new System.Drawing.Size(74, 14);
            this.lbUnit.StyleController = this.layoutControl;
            this.lbUnit.TabIndex = 12;
            this.lbxfjDistance.Location = new System.Drawing.Point(12, 216);
            this.lbxfjDistance.Name = "xfjDistance";
            this.lbxfjDistance.Size = new System.Drawing.Size(73, 14);
            this.lbxfjDistance.StyleController = this.layoutControl;
            this.lbxfjDistance.TabIndex = 11;
            this.btnOk.Location = new System.Drawing.Point(184, 242);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 22);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "okBtn";
            this.btnOk.Click += new System.EventHandler(this.OkBtnClick);
            this.btnCancel.Location = new System.Drawing.Point(284, 242);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 22);
            this.btnCancel.StyleController = this.layoutControl;
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "cancelBtn";
            this.btnCancel.Click += new System.EventHandler(this.CancelBtnClick);
            this.tbProportionValue.Enabled = false;
            this.tbProportionValue.Location = new System.Drawing.Point(83, 184);
            this.tbProportionValue.Name = "tbProportionValue";
            this.tbProportionValue.Size = new System.Drawing.Size(281, 20);
            this.tbProportionValue.StyleController = this.layoutControl;
            this.tbProportionValue.TabIndex = 8;
            this.tbActualDistance.Location = new System.Drawing.Point(83, 144);
            this.tbActualDistance.Name = "txjflyDistance";
            this.tbActualDistance.Properties.DisplayFormat.FormatString = "n2";
            this.tbActualDistance.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tbActualDistance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tbActualDistance.Size = new System.Drawing.Size(225, 20);
            this.tbActualDistance.StyleController = this.layoutControl;
            this.tbActualDistance.TabIndex = 7;
            this.tbActualDistance.EditValueChanged += new System.EventHandler(this.DistanceEditValueChanged);
            this.tbPixelDistance.EditValue = "0";
            this.tbPixelDistance.Enabled = false;
            this.tbPixelDistance.Location = new System.Drawing.Point(83, 104);
            this.tbPixelDistance.Name = "tbxfjyDistance";
            this.tbPixelDistance.Size = new System.Drawing.Size(281, 20);
            this.tbPixelDistance.StyleController = this.layoutControl;
            this.tbPixelDistance.TabIndex = 6;
            this.tbPixelDistance.EditValueChanged += new System.EventHandler(this.DistanceEditValueChanged);
            this.tbSecondPoint.EditValue = "(x:0,y:0)";
            this.tbSecondPoint.Enabled = false;
            this.tbSecondPoint.Location = new System.Drawing.Point(83, 62);
            this.tbSecondPoint.Name = "txjfly";
            this.tbSecondPoint.Size = new System.Drawing.Size(181, 20);
            this.tbSecondPoint.StyleController = this.layoutControl;
            this.tbSecondPoint.TabIndex = 5;
            this.tbFirstPoint.EditValue = "(x:0,y:0)";
            this.tbFirstPoint.Enabled = false;
            this.tbFirstPoint.Location = new System.Drawing.Point(83, 20);
            this.tbFirstPoint.Name = "tbxfjy";
            this.tbFirstPoint.Size = new System.Drawing.Size(181, 20);
            this.tbFirstPoint.StyleController = this.layoutControl;
            this.tbFirstPoint.TabIndex = 4;
            this.layoutRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutRoot.GroupBordersVisible = false;
            this.layoutRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.firstPointItem, this.secondPointItem, this.pixelDistanceItem, this.actualDistanceItem, this.proportionItem, this.cancelItem, this.okItem, this.xfjDistanceItem, this.unitLabelItem, this.emptySpaceItem1, this.jflDistanceItem, this.emptySpaceItem2, this.noteItem, this.unitComboItem, this.horizontalRuleItem, this.valicalRuleItem });
            this.layoutRoot.Name = "Root";
            this.layoutRoot.Size = new System.Drawing.Size(384, 285);
            this.layoutRoot.TextVisible = false;
            this.firstPointItem.Control = this.tbFirstPoint;
            this.firstPointItem.Location = new System.Drawing.Point(0, 0);
            this.firstPointItem.Name = "XFJYLayoutControlItem";
            this.firstPointItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.firstPointItem.Size = new System.Drawing.Size(264, 42);
            this.firstPointItem.Text = "xfjy:";
            this.firstPointItem.TextSize = new System.Drawing.Size(60, 14);
            this.secondPointItem.Control = this.tbSecondPoint;
            this.secondPointItem.Location = new System.Drawing.Point(0, 42);
            this.secondPointItem.Name = "txlfyLayoutControlItem";
            this.secondPointItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.secondPointItem.Size = new System.Drawing.Size(264, 42);
            this.secondPointItem.Text = "txjfly:";
            this.secondPointItem.TextSize = new System.Drawing.Size(60, 14);
            this.pixelDistanceItem.Control = this.tbPixelDistance;
            this.pixelDistanceItem.Location = new System.Drawing.Point(0, 84);
            this.pixelDistanceItem.Name = "XFJYJGLayoutControlItem";
            this.pixelDistanceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.pixelDistanceItem.Size = new System.Drawing.Size(364, 40);
            this.pixelDistanceItem.Text = "xfjy jg:";
            this.pixelDistanceItem.TextSize = new System.Drawing.Size(60, 14);
            this.actualDistanceItem.Control = this.tbActualDistance;
            this.actualDistanceItem.Location = new System.Drawing.Point(0, 124);
            this.actualDistanceItem.Name = "XSJYJGLayoutControlItem";
            this.actualDistanceItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 3, 10, 10);
            this.actualDistanceItem.Size = new System.Drawing.Size(301, 40);
            this.actualDistanceItem.Text = "xsjy jg:";
            this.actualDistanceItem.TextSize = new System.Drawing.Size(60, 14);
            this.proportionItem.Control = this.tbProportionValue;
            this.proportionItem.Location = new System.Drawing.Point(0, 164);
            this.proportionItem.Name = "BiLiLayoutControlItem";
            this.proportionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.proportionItem.Size = new System.Drawing.Size(364, 40);
            this.proportionItem.Text = "BiLi:";
            this.proportionItem.TextSize = new System.Drawing.Size(60, 14);
            this.cancelItem.Control = this.btnCancel;
            this.cancelItem.Location = new System.Drawing.Point(264, 222);
            this.cancelItem.MaxSize = new System.Drawing.Size(100, 42);
            this.cancelItem.MinSize = new System.Drawing.Size(100, 42);
            this.cancelItem.Name = "cancelLayoutControlItem";
            this.cancelItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.cancelItem.Size = new System.Drawing.Size(100, 43);
            this.cancelItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.cancelItem.TextSize = new System.Drawing.Size(0, 0);
            this.cancelItem.TextVisible = false;
            this.okItem.Control = this.btnOk;
            this.okItem.Location = new System.Drawing.Point(164, 222);
            this.okItem.MaxSize = new System.Drawing.Size(100, 42);
            this.okItem.MinSize = new System.Drawing.Size(100, 42);
            this.okItem.Name = "okLayoutControlItem";
            this.okItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.okItem.Size = new System.Drawing.Size(100, 43);
            this.okItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.okItem.TextSize = new System.Drawing.Size(0, 0);
            this.okItem.TextVisible = false;
            this.xfjDistanceItem.Control = this.lbxfjDistance;
            this.xfjDistanceItem.Location = new System.Drawing.Point(0, 204);
            this.xfjDistanceItem.Name = "xfjMinDistance";
            this.xfjDistanceItem.Size = new System.Drawing.Size(77, 18);
            this.xfjDistanceItem.TextSize = new System.Drawing.Size(0, 0);
            this.xfjDistanceItem.TextVisible = false;
            this.unitLabelItem.Control = this.lbUnit;
            this.unitLabelItem.Location = new System.Drawing.Point(286, 204);
            this.unitLabelItem.Name = "ProportionLayoutControlItem";
            this.unitLabelItem.Size = new System.Drawing.Size(78, 18);
            this.unitLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this.unitLabelItem.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(77, 204);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(209, 18);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.jflDistanceItem.Control = this.lbjflDistance;
            this.jflDistanceItem.Location = new System.Drawing.Point(0, 222);
            this.jflDistanceItem.Name = "jflMinDistance";
            this.jflDistanceItem.Size = new System.Drawing.Size(77, 18);
            this.jflDistanceItem.TextSize = new System.Drawing.Size(0, 0);
            this.jflDistanceItem.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(77, 222);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(87, 43);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.noteItem.Control = this.lbNote;
            this.noteItem.Location = new System.Drawing.Point(0, 240);
            this.noteItem.Name = "noteLayoutControlItem";
            this.noteItem.Size = new System.Drawing.Size(77, 25);
            this.noteItem.TextSize = new System.Drawing.Size(0, 0);
            this.noteItem.TextVisible = false;
            this.unitComboItem.Control = this.cbHorizontal;
            this.unitComboItem.Location = new System.Drawing.Point(301, 124);
            this.unitComboItem.MaxSize = new System.Drawing.Size(63, 40);
            this.unitComboItem.MinSize = new System.Drawing.Size(63, 40);
            this.unitComboItem.Name = "unitComboLayoutcontrollItem";
            this.unitComboItem.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 10, 10, 10);
            this.unitComboItem.Size = new System.Drawing.Size(63, 40);
            this.unitComboItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.unitComboItem.TextSize = new System.Drawing.Size(0, 0);
            this.unitComboItem.TextVisible = false;
            this.cbtnHorizontalRule.Location = new System.Drawing.Point(284, 20);
            this.cbtnHorizontalRule.Name = "cbtnHorizontalRule";
            this.cbtnHorizontalRule.Size = new System.Drawing.Size(80, 22);
            this.cbtnHorizontalRule.StyleController = this.layoutControl;
            this.cbtnHorizontalRule.TabIndex = 16;
            this.cbtnHorizontalRule.Text = "cbtnLevelBiao";
            this.cbtnHorizontalRule.Click += new System.EventHandler(this.HorizontalRuleBtnClick);
            this.horizontalRuleItem.Control = this.cbtnHorizontalRule;
            this.horizontalRuleItem.Location = new System.Drawing.Point(264, 0);
            this.horizontalRuleItem.MaxSize = new System.Drawing.Size(100, 42);
            this.horizontalRuleItem.MinSize = new System.Drawing.Size(100, 42);
            this.horizontalRuleItem.Name = "horizontalRuleLayoutControlItem";
            this.horizontalRuleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.horizontalRuleItem.Size = new System.Drawing.Size(100, 42);
            this.horizontalRuleItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.horizontalRuleItem.TextSize = new System.Drawing.Size(0, 0);
            this.horizontalRuleItem.TextVisible = false;
            this.cbtnValicalRule.Location = new System.Drawing.Point(284, 62);
            this.cbtnValicalRule.Name = "cbtnValicalRule";
            this.cbtnValicalRule.Size = new System.Drawing.Size(80, 22);
            this.cbtnValicalRule.StyleController = this.layoutControl;
            this.cbtnValicalRule.TabIndex = 17;
            this.cbtnValicalRule.Text = "cbtnLevelBiao";
            this.cbtnValicalRule.Click += new System.EventHandler(this.ValicalRuleBtnClick);
            this.valicalRuleItem.Control = this.cbtnValicalRule;
            this.valicalRuleItem.Location = new System.Drawing.Point(264, 42);
            this.valicalRuleItem.MaxSize = new System.Drawing.Size(100, 42);
            this.valicalRuleItem.MinSize = new System.Drawing.Size(100, 42);
            this.valicalRuleItem.Name = "valicalRuleLayoutControlItem";
            this.valicalRuleItem.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.valicalRuleItem.Size = new System.Drawing.Size(100, 42);
            this.valicalRuleItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.valicalRuleItem.TextSize = new System.Drawing.Size(0, 0);
            this.valicalRuleItem.TextVisible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(384, 285);
            base.Controls.Add(this.layoutControl);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DistanceForm";
            this.Text = "Proportion";
            base.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FixedProportionFormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbHorizontal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProportionValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbActualDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPixelDistance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSecondPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFirstPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firstPointItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondPointItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pixelDistanceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actualDistanceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proportionItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xfjDistanceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jflDistanceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.horizontalRuleItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valicalRuleItem)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
