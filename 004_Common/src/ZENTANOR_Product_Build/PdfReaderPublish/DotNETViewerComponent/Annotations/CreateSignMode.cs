/*
 * Lets the user place a signature image on the current edit page. While the mode is active, a
 * borderless picture box showing the decrypted signature image follows the mouse. A left click
 * signs the PDF at the box's bottom-left corner, and a right-button release or Escape cancels. The
 * constructor loads the image from a decrypted stream kept in _fileStream, and the same stream is
 * later handed to PSeeComFunction.Sign. KillSignPictureBox is the shared teardown that the sign,
 * right-button and Escape paths run before switching docView back to AnnotationEditMode.
 */
using System.Drawing;
using System.Windows.Forms;
using ZENTANOR.Common.PSee;
using ZENTANOR.Common.Shared;

namespace DotNETViewerComponent
{
    public class CreateSignMode : CreateAnnotationMode
    {
        public CreateSignMode(DocumentView view, string annoSubType) : base(view, annoSubType)
        {
            // Removes any preview box left in docView from an earlier sign mode, found by the
            // shared control name "pictureBoxTest".
            docView.Controls.RemoveByKey("pictureBoxTest");

			if (!docView.EditPermission)
			{
				// Without edit permission the image and stream stay null, which makes MouseMove
				// and MouseDown return early.
				return;
			}

			_fileStream = ZENTANOR.Common.PSee.PSeeComFunction.FileDecrypt(PSeeComVariable.SignImageFullPath);
			// Image.FromStream needs its stream to stay open for the image's lifetime, so the
			// stream is kept and closed only after the image is disposed.
			_signImage = Image.FromStream(_fileStream);
		}

        private PictureBox _showPictureBox = null;
        private Image _signImage = null;
        private System.IO.Stream _fileStream;
        /// <summary>
        /// Raised after a successful sign, with the encrypted PDF point that was also written to
        /// the operation log.
        /// </summary>
        public DelegateCreateSign OnCreateSign = null;
        public DelegateCancelSign OnCancelSign = null;
        public delegate void DelegateCreateSign(PointF pointF);
        public delegate void DelegateCancelSign();

        public override void MouseMove(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            if (_signImage == null)
            {
                return;
            }

            // The preview box is created lazily on the first move. Its mouse handlers add the
            // box's own location to the event point so the mode receives docView client
            // coordinates, and KeyDown is forwarded so Escape works while the box has focus.
            if (_showPictureBox == null)
            {
                _showPictureBox = new PictureBox();
                _showPictureBox.Name = "pictureBoxTest";
                _showPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                _showPictureBox.BorderStyle = BorderStyle.None;
                _showPictureBox.Padding = new Padding(0);
                _showPictureBox.Margin = new Padding(0);
                docView.Controls.Add(_showPictureBox);
                _showPictureBox.BackColor = Color.Transparent;
                _showPictureBox.Image = _signImage;
                _showPictureBox.MouseMove += new MouseEventHandler((sender1, e1) =>
                {
                    Point pt = e1.Location;
                    pt.Offset(_showPictureBox.Location);
                    MouseMove(e, pt);
                });
                _showPictureBox.MouseDown += new MouseEventHandler((sender1, e1) =>
                {
                    Point pt = e1.Location;
                    pt.Offset(_showPictureBox.Location);
                    MouseDown(e1, pt);
                });
                _showPictureBox.MouseUp += new MouseEventHandler((sender1, e1) =>
                 {
                     Point pt = e1.Location;
                     pt.Offset(_showPictureBox.Location);
                     MouseUp(e1, pt);
                 });
                _showPictureBox.KeyDown += new KeyEventHandler((sender1, e1) =>
                {
                    KeyDown(e1);
                });
            }


            _showPictureBox.Focus();
            Point curPointInSelf = docView.PointToClient(new Point(Control.MousePosition.X, Control.MousePosition.Y));
            // Converts the image's pixel size to 96 DPI and then applies the zoom; e.g. a
            // 300-pixel-wide image at 300 DPI and zoom 1.5 gives 300 × 0.32 × 1.5 = 144 pixels.
            int showwidth = (int)(_signImage.Width * (96.0 / _signImage.HorizontalResolution) * docView.Zoom);
            int showheight = (int)(_signImage.Height * (96.0 / _signImage.VerticalResolution) * docView.Zoom);
            _showPictureBox.Size = new Size(showwidth, showheight);
            // Centers the box on the cursor position read from Control.MousePosition, not on the
            // location argument.
            _showPictureBox.Location = new Point((int)(curPointInSelf.X - _showPictureBox.Width / 2.0), (int)(curPointInSelf.Y - _showPictureBox.Height / 2.0));
            _showPictureBox.Invalidate();
            docView.Invalidate();
        }

        public override void MouseDown(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // A null stream means the mode had no edit permission at construction or has
                // already been torn down.
                if (_fileStream == null)
                {
                    return;
                }

                int editPage = docView.EditPage;
                if (editPage == -1)
                {
                    return;
                }

                string xmlpath = docView.Document.FullFileName;
                // The box's bottom-left corner, converted to PDF coordinates, is the placement
                // point passed to Sign. Sign receives editPage + 1 as its page argument.
                System.Drawing.Point bottomLeftPoint = new System.Drawing.Point(_showPictureBox.Left, _showPictureBox.Bottom);

                Datalogics.PDFL.Point pdfPoint = docView.PointToPdfPoint(bottomLeftPoint);

                // The certificate path and password are passed as null when no certificate data is
                // returned.
                CertManageData certModel = SQLiteDataAccess.GetCertManageData();
                PSeeComFunction.Sign(xmlpath, editPage + 1, (float)pdfPoint.H, (float)pdfPoint.V, _fileStream, certModel?.CertFullPath, certModel?.CertPassword, (int)docView.Rotation);

                PointF pdfRectXYEncrypt = PSeeComFunction.PointEncrypt(new PointF((float)pdfPoint.H, (float)pdfPoint.V));
                PubMethod.WriteOpearte(string.Format("{0}标引/正文标引/{1}(1)[{2}，{3}]添加了电子签名（{4}）", ZentanorTools.GetPageCategory(docView.GetEditPage()), editPage, pdfRectXYEncrypt.X, pdfRectXYEncrypt.Y, xmlpath));

                KillSignPictureBox();
                docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;

                if (PSeeComVariable.IsSinglePage)
                {
                    // In single-page mode the file is closed and reopened from the same path
                    // between DocumentStationToSetting and SettingToDocumentStation. The map view,
                    // if present, is also reopened and moved to editPage.
                    docView.DocumentStationToSetting();
                    docView.CloseDocument();
                    docView.OpenDocument(xmlpath);
                    docView.SettingToDocumentStation(xmlpath);
                    if (docView.MapView != null)
                    {
                        docView.MapView.CloseDocument();
                        docView.MapView.OpenDocument(xmlpath);
                        docView.MapView.Controller.goToPage(editPage);
                    }
                }

                if (this.OnCreateSign != null)
                {
                    this.OnCreateSign(pdfRectXYEncrypt);
                }
            }
        }


        public override void MouseUp(MouseEventArgs e, Point location)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            if (e.Button == MouseButtons.Right)
            {
                KillSignPictureBox();
                docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
            }
        }

        public override void KeyDown(KeyEventArgs e)
        {
            if (!docView.EditPermission)
            {
                return;
            }

            Keys theKey = e.KeyCode;
            switch (theKey)
            {
                case Keys.Escape:
                    KillSignPictureBox();
                    docView.FunctionMode = ApplicationFunctionMode.AnnotationEditMode;
                    break;
            }
        }

        private void KillSignPictureBox()
        {
            docView.Controls.RemoveByKey("pictureBoxTest");

            // Each release is null-guarded and clears its field, so repeated calls do nothing
            // further. The image is disposed before its source stream is closed.
            if (_signImage != null)
            {
                _signImage.Dispose();
                _signImage = null;
            }
            if (_fileStream != null)
            {
                _fileStream.Close();
                _fileStream = null;
            }
            if (_showPictureBox != null)
            {
                _showPictureBox.Dispose();
                _showPictureBox = null;
            }
        }
    }
}
