/*
 * Shows a PDF in a viewer control that fills the form, with a close button in the top-right
 * corner. The owner sets PdfPath and PdfViewer before showing the form, and Load builds the
 * viewer, docks it and opens the file. Mouse-wheel events from this viewer are passed on to the
 * viewer held by PdfViewer. Both the close button and Escape ask PdfViewer to leave the overlay.
 */
namespace ZENTANOR.ScanTool
{
    using DotNETViewerComponent;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using ZENTANOR.Common.WinForms;

    public class OverlayForm : BaseForm
    {
        /// <summary>
        /// Read only in OverlayForm_Load, so it must be set before the form loads; a null or empty
        /// path leaves the viewer without a document.
        /// </summary>
        private string pdfPath;
        private System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        private DotNETViewerComponent.DotNETViewer myViewer;
        /// <summary>
        /// Viewer this overlay reports to; it must be assigned before the close button or Escape is
        /// used, since both call it directly.
        /// </summary>
        private PDFViewer pdfViewer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OverlayForm()
        {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.PdfViewer.ExitOverlay();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MyViewer_EventMouseWheel(object sender, EventArgs e)
        {
            // Forwards only when the other viewer exists and already has a document open.
            if ((this.pdfViewer != null) && this.pdfViewer.MyViewer.IsDocumentOpened)
            {
                this.pdfViewer.MyViewer.InvokeMouseWheel(sender as MouseEventArgs);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OverlayForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Dispose(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OverlayForm_Load(object sender, EventArgs e)
        {
            // The viewer is created at Load rather than in InitializeComponent, so MyViewer stays
            // null until Load has run.
            this.myViewer = new DotNETViewerComponent.DotNETViewer(true)
            {
                Location = new Point(0, 0),
                Dock = DockStyle.Fill
            };
            this.myViewer.ShowMainMenuStrip(false);
            this.myViewer.EventMouseWheel += new EventHandler(this.MyViewer_EventMouseWheel);
            base.Controls.Add(this.myViewer);
            if (!string.IsNullOrEmpty(this.pdfPath))
            {
                this.myViewer.OpenFile(this.pdfPath);
            }
            // The viewer fills the form and is added after the button, so the button is raised to
            // stay visible and clickable above it.
            this.btnClose.BringToFront();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OverlayForm_MouseDown(object sender, MouseEventArgs e)
        {
            this.Cursor = Cursors.SizeAll;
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetScdddd()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OverlayForm));
            this.btnClose = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.BackgroundImage = (Image)resources.GetObject("btnClose.BackgroundImage");
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(0x286, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(0x17, 0x17);
            this.btnClose.TabIndex = 0;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x29d, 0x1eb);
            base.Controls.Add(this.btnClose);
            base.KeyPreview = true;
            base.Name = "OverlayForm";
            this.Text = "OverlayForm";
            this.FormClosing += new FormClosingEventHandler(this.OverlayForm_FormClosing);
            base.Load += new EventHandler(this.OverlayForm_Load);
            base.KeyUp += new KeyEventHandler(this.OverlayForm_KeyUp);
            base.MouseDown += new MouseEventHandler(this.OverlayForm_MouseDown);
            base.ResumeLayout(false);
        }

        public string PdfPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pdfPath;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pdfPath = value;
            }
        }

        public DotNETViewerComponent.DotNETViewer MyViewer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.myViewer;
            }
        }

        public PDFViewer PdfViewer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pdfViewer;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pdfViewer = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OverlayForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Any other key is ignored.
            if (e.KeyCode == Keys.Escape)
            {
                this.PdfViewer.ExitOverlay();
            }
        }
    }
}
