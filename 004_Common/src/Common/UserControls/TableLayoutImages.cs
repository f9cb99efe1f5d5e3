using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ZENTANOR.Common.Shared;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Layoutet die Bilder als PictureBoxen in einem Raster.
    /// </summary>
    public class TableLayoutImages : UserControl
    {
        /// <summary>
        /// Hält das aktuell selektiereten PictureBox. 
        /// </summary>
        private PictureBox _selectedBox = null;
        /// <summary>
        /// Previously selected box, set only when the selection moves to a different box; backs
        /// SelectedKeyOld.
        /// </summary>
        private PictureBox _oldBox = null;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Gets or Sets the Color that is used as Border if an Image is Selected
        /// </summary>
        public Color SelectedColor
        {
            get { return _selectedImageColor; }
            set { _selectedImageColor = value; }
        }
        private Color _selectedImageColor;

        /// <summary>
        /// Klasse fürs Layouten von DateiIcons.
        /// </summary>
        public TableLayoutImages()
        {
            InitializeComponent();
            _selectedBox = null;
            _oldBox = null;

            // Default border colour until a caller sets SelectedColor.
            SelectedColor = Color.Red;

            init();
        }

        /// <summary>
        /// Assumes every child control is a PictureBox whose Tag is a KeyValuePair&lt;string,
        /// Image&gt;. All boxes are repainted, so exactly one shows the border afterwards.
        /// </summary>
        private void selectPaintImage(PictureBox picBox)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                PictureBox p = this.Controls[i] as PictureBox;
                if (picBox == p)
                    selectPaintImage(p, true);
                else
                    selectPaintImage(p, false);
            }

            // Repainting also runs when the same box is clicked again, but SelectImageChanged
            // fires only when the selection actually moves.
            if (_selectedBox == null || _selectedBox != picBox)
            {
                string oldKey = null;
                if (_selectedBox != null)
                {
                    _oldBox = _selectedBox;
                    oldKey = ((KeyValuePair<string, Image>)_selectedBox.Tag).Key;
                }


                _selectedBox = picBox;

                // The Tag keeps the caller's original pair; only clones of its image are ever
                // displayed or drawn on.
                KeyValuePair<string, Image> KeyImage = ((KeyValuePair<string, Image>)_selectedBox.Tag);
                string key = KeyImage.Key;

                OnSelectImageChanged(new SelectedImageEventArgs(oldKey, key, KeyImage.Value));
            }
        }

        /// <summary>
        /// Lädt die Bilder im Häkchenlayout. Der ganzen Layouter für die Bilder. Man Packt hier alle Bilder in einen
        /// Dictonary in um sie anzuzeigen.
        /// </summary>
        /// <param name="images"></param>
        /// <param name="intCols"></param>
        /// <param name="imageSize"></param>
        public void LoadImages(Dictionary<string, Image> images, int intCols, Size imageSize)
        {
            LoadImages(images, intCols, imageSize, false);
        }

        /// <summary>
        /// Ersetzt die angezeigten Bilder und zeigt optional den Schlüssel als ToolTip an.
        /// </summary>
        /// <param name="images"></param>
        /// <param name="intCols"></param>
        /// <param name="imageSize"></param>
        public void LoadImages(Dictionary<string, Image> images, int intCols, Size imageSize, bool toolTip)
        {
            // Disposes and removes the previous boxes before the new grid is built.
            init();
            // Rows are rounded up, e.g. 7 images in 3 columns give 2 full rows plus 1, so 3.
            // intCols must be positive, because zero throws DivideByZeroException here.
            int intRows = images.Count / intCols;
            if (images.Count % intCols > 0)
                intRows++;

            List<KeyValuePair<string, Image>[]> list = PubMethod.SplitArray(images.ToList().ToArray(), intCols);
            PictureBox lastOne = null;
            for (int row = 0; row < list.Count; row++)
            {
                KeyValuePair<string, Image>[] pair = list[row];
                for (int col = 0; col < pair.Length; col++)
                {
                    KeyValuePair<string, Image> pair2 = pair[col];

                    PictureBox picBox = new PictureBox();
                    picBox.Name = "picBox_" + PubMethod.CreateGuidKey();
                    picBox.Tag = pair2;
                    // A clone is displayed so that disposing the box image never disposes the
                    // caller's image. Tag is copied explicitly so the clone carries the same Tag
                    // as the source.
                    picBox.Image = (Image)pair2.Value.Clone();
                    picBox.Image.Tag = pair2.Value.Tag;
                    picBox.Size = imageSize;
                    picBox.Click += new EventHandler(picBox_Click);
                    picBox.MouseEnter += new EventHandler(picBox_MouseEnter);
                    picBox.MouseLeave += new EventHandler(picBox_MouseLeave);
                    picBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    if (toolTip)
                    {
                        // One ToolTip per box, showing the dictionary key.
                        ToolTip p = new ToolTip();
                        p.SetToolTip(picBox, pair2.Key);
                    }

                    // Boxes sit 3 px apart and 3 px from the edge. For example, 32 px wide images
                    // in column 2 start at 2*32 + 3*3 = 73.
                    int x = (col * picBox.Width) + (col + 1) * 3;
                    int y = (row * picBox.Height) + (row + 1) * 3;
                    picBox.Location = new Point(x, y);
                    // Holds the first box added, which becomes the initial selection.
                    if (lastOne == null)
                        lastOne = picBox;
                    this.Controls.Add(picBox);
                }
            }

            // An empty dictionary leaves nothing selected and raises no event.
            if (lastOne != null)
            {
                selectPaintImage(lastOne);
            }
            this.Refresh();
        }

        /// <summary>
        /// Filters by type, so any non-PictureBox child is skipped.
        /// </summary>
        protected PictureBox[] PictureBoxs
        {
            get
            {
                List<PictureBox> list = new List<PictureBox>();
                foreach (Control c in this.Controls)
                {
                    if (c is PictureBox)
                        list.Add(c as PictureBox);
                }
                return list.ToArray();
            }
        }

        private void picBox_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is set on this control, not on the box, so it covers the gaps as well
            // until MouseLeave.
            this.Cursor = Cursors.Hand;
        }

        private void picBox_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        #region TableLayout Event´s

        /// <summary>
        /// Ein Bild wurde angeklickt.
        /// </summary>
        public event EventHandler<EventArgs> ImageClicked;

        /// <summary>
        /// // Zum Ausführen der Ereignisbehandlungsmethoden wird von von der kindklasse geerbt.
        /// Man verwendet hier in der Regel overrides Bzw. new um die Funktioanlität zu erweitern.
        /// </summary>
        /// <param name="e)"></param>
        protected virtual void OnImageClicked(EventArgs e)
        {
            if (ImageClicked != null)
                ImageClicked(this, e);

        }

        /// <summary>
        /// User hat ein Image angeklickt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBox_Click(object sender, EventArgs e)
        {
            // Selection, and therefore SelectImageChanged, happens before ImageClicked is raised.
            selectPaintImage((PictureBox)sender);
            OnImageClicked(e);
        }

        #endregion

        /// <summary>
        /// Gets the selected KeyOld of the PictureBox
        /// </summary>
        /// 
        public string SelectedKeyOld
        {
            get
            {
                if (_oldBox == null)
                    return null;
                return ((KeyValuePair<string, Image>)_oldBox.Tag).Key;
            }
        }

        /// <summary>
        /// Gets the Key of the selected Image. 
        /// Set Sets the Image with the desired Key in the List
        /// </summary>
        public string SelectedKey
        {
            get
            {
                if (_selectedBox == null)
                    return null;
                return ((KeyValuePair<string, Image>)_selectedBox.Tag).Key;
            }
            set
            {
                // An unknown key leaves the selection unchanged. Keys come from a dictionary, so
                // at most one box matches.
                PictureBox[] boxes = this.PictureBoxs;
                foreach (PictureBox box in boxes)
                {
                    if (((KeyValuePair<string, Image>)box.Tag).Key == value)
                        selectPaintImage(box);

                }
            }
        }

        /// <summary>
        /// Set Sets the Selected KeyValuePair
        /// </summary>
        public KeyValuePair<string, Image>? SelectedItem
        {
            get { return _selectedBox == null ? default(KeyValuePair<string, Image>?) : (KeyValuePair<string, Image>)_selectedBox.Tag; }
            set
            {
                // Null is ignored. Matching uses the key only, and the image in the value is not
                // compared.
                if (value == null)
                    return;
                PictureBox[] boxes = this.PictureBoxs;
                foreach (PictureBox box in boxes)
                {
                    KeyValuePair<string, Image> pair = (KeyValuePair<string, Image>)box.Tag;
                    if (pair.Key == value.Value.Key)
                        selectPaintImage(box);
                }
            }
        }

        /// <summary>
        /// Get all Images Count
        /// </summary>
        public int ImageCount
        {
            // Counts every child control, which equals the image count only while LoadImages adds
            // nothing but PictureBoxes.
            get { return this.Controls.Count; }
        }

        #region SelectImageChanged Event´s

        /// <summary>
        /// Zum Ausführen der Ereignisbehandlungsmethoden wird von von der kindklasse geerbt.
        /// Man verwendet hier in der Regel overrides Bzw. new um die Funktioanlität zu erweitern.
        /// </summary>
        /// <param name="e)"></param>
        protected virtual void OnSelectImageChanged(SelectedImageEventArgs e)
        {
            if (SelectImageChanged != null)
                SelectImageChanged(this, e);
        }

        /// <summary>
        /// Selected Image Changed
        /// </summary>
        public event EventHandler<SelectedImageEventArgs> SelectImageChanged;

        #endregion

        /// <summary>
        /// Setzt das Bild der PictureBox neu, selektiert mit Rahmen.
        /// </summary>
        /// <param name="picBox"></param>
        /// <param name="selected"></param>
        private void selectPaintImage(PictureBox picBox, bool selected)
        {
            // Each repaint disposes the shown image and replaces it with a fresh clone of the Tag
            // image, so borders never accumulate on the source.
            KeyValuePair<string, Image> pair = (KeyValuePair<string, Image>)picBox.Tag;
            if (selected)
            {
                if (picBox.Image != null)
                    picBox.Image.Dispose();
                picBox.Image = drawCheckIcon((Image)pair.Value.Clone());
                picBox.Image.Tag = pair.Value.Tag;
            }
            else
            {
                if (picBox.Image != null)
                    picBox.Image.Dispose();
                picBox.Image = (Image)pair.Value.Clone();
                picBox.Image.Tag = pair.Value.Tag;
            }
        }

        /// <summary>
        /// Zeichnet einen Rahmen in der SelectedColor um das Bild.
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        private Image drawCheckIcon(Image image)
        {
            // Draws onto the given image in place and returns the same instance. If drawing fails,
            // for example when Graphics.FromImage rejects an indexed pixel format, the image comes
            // back without a border.
            try
            {
                using (Graphics gfx = Graphics.FromImage(image))
                {
                    // The pen is centred on the edge lines, so about 8 px of the 16 px width falls
                    // inside the image.
                    int setPixel = 16;
                    Pen backColor = new Pen(SelectedColor, setPixel);

                    gfx.DrawLine(backColor, 0, 0, image.Width, 0);
                    gfx.DrawLine(backColor, 0, 0, 0, image.Height);
                    gfx.DrawLine(backColor, image.Width, 0, image.Width, image.Height);
                    gfx.DrawLine(backColor, 0, image.Height, image.Width, image.Height);

                    gfx.Dispose();
                    backColor.Dispose();
                }
                return image;
            }
            catch { return image; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TableLayoutImages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TableLayoutImages";
            this.Size = new System.Drawing.Size(307, 247);
            this.ResumeLayout(false);

        }

        #endregion

        private void init()
        {
            // Iterates backwards because disposing a child removes it from Controls, and a forward
            // loop would skip entries.
            for (int i = this.Controls.Count - 1; i >= 0; i--)
            {
                Control c = this.Controls[i];
                PictureBox p = c as PictureBox;
                if (p != null && p.Image != null)
                {
                    Image img = p.Image;
                    // The image is detached before disposal so the box never paints a disposed
                    // image.
                    p.Image = null;
                    img.Dispose();
                }
                c.Dispose();
            }
            this.Controls.Clear();
            // Enables scrolling when the grid is larger than the control.
            if (!this.AutoScroll)
                this.AutoScroll = true;
        }
    }
}
