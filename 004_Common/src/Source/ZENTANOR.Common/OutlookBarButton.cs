/*
 * Defines a button that an OutlookBar draws and sizes, holding text, an image, a user tag and an
 * enabled flag. Height, width, font and gradient colours all come from the bar the button points
 * to. The Text and Image setters invalidate that bar so it repaints. PaintButton fills a vertical
 * gradient chosen from the enabled, selected and hover states, then draws the text and the image,
 * each centred vertically. SetOutlookBar and GetOutlookBar replace and return the bar.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Defines a button for use with an OutlookBar control
    /// </summary>
    public class OutlookBarButton
    {
        #region Fields

        /// <summary>
        /// Backs Enabled. When false, PaintButton ignores selection and hover.
        /// </summary>
        private bool _IsActivated;

        protected Image image;
        protected object tag;
        /// <summary>
        /// Supplies ButtonHeight, Width, Font and the gradient colours, and is invalidated when
        /// Text or Image change.
        /// </summary>
        protected OutlookBar parent;
        protected string text;
        protected int height;

        #endregion

        #region Properties

        /// <summary>
        /// Enables or disables the OutlookBar button
        /// </summary>
        [Category("Behavior"), Description("Indicates wether the button is enabled"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Enabled
        {
            get { return _IsActivated; }
            set
            {
                _IsActivated = value;
            }
        }

        /// <summary>
        /// Sets the image on the OutlookBarButton
        /// </summary>
        [Category("Data"), Description("The image that will be displayed on the button"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                // Needs a bar to be set, so the bar repaints with the new image.
                parent.Invalidate();
            }
        }

        /// <summary>
        /// Gets/Sets the data that will be associated with this button
        /// </summary>
        [Category("Appearance"), Description("User-defined data to be associated with the button"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        #endregion

        #region Constructors

        public OutlookBarButton()
        {
            _IsActivated = true;
            // Gives a button built without a bar its own new OutlookBar, so the setters and
            // PaintButton have a bar to read from until SetOutlookBar replaces it.
            parent = new OutlookBar();
            // Starts empty, so PaintButton skips the string until Text is set.
            text = "";
        }

        public OutlookBarButton(OutlookBar parent)
        {
            _IsActivated = true;
            this.parent = parent;
            text = "";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the OutlookBar this button is attached to.
        /// This is not neccisary a parent/child relationship.
        /// </summary>
        /// <returns></returns>
        internal OutlookBar GetOutlookBar()
        {
            return parent;
        }

        internal void SetOutlookBar(OutlookBar v)
        {
            parent = v;
        }

        #endregion

        #region accessors

        /// <summary>
        /// Gets or sets the text that will be displayed on the OutlookBarButton
        /// </summary>
        [Category("Appearance"), Description("The text that will be displayed on the button"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                parent.Invalidate();
            }
        }

        /// <summary>
        /// Gets the height of the button
        /// </summary>
        public int Height
        {
            get
            {
                // The value 30 applies only when the bar is null, as after the other constructor
                // or SetOutlookBar is given null.
                if (parent != null)
                    return parent.ButtonHeight;
                else
                    return 30;
            }
        }

        /// <summary>
        /// Gets the width of the button
        /// </summary>
        public int Width
        {
            get
            {
                // Two pixels narrower than the bar. The value 60 applies only without a bar.
                if (parent != null)
                    return parent.Width - 2;
                else
                    return 60;
            }
        }

        #endregion

        #region painting

        /// <summary>
        /// Paints the button
        /// </summary>
        public void PaintButton(Graphics graphics, int x, int y, bool IsSelected, bool IsHovering)
        {
            // The gradient spans this button's own height starting at y. With the angle set to 90,
            // it runs from top to bottom within each button.
            Rectangle entire = new Rectangle(0, y, Width, Height);
            Brush b;

            if (_IsActivated)
            {
                if (IsSelected)
                {
                    // Hovering over the selected button swaps the light and dark colours, which
                    // reverses the gradient.
                    if (IsHovering)
                        b = new LinearGradientBrush(entire, parent.GradientButtonSelectedDark, parent.GradientButtonSelectedLight, 90f);
                    else
                        b = new LinearGradientBrush(entire, parent.GradientButtonSelectedLight, parent.GradientButtonSelectedDark, 90f);
                }
                else
                {
                    if (IsHovering)
                        b = new LinearGradientBrush(entire, parent.GradientButtonHoverLight, parent.GradientButtonHoverDark, 90f);
                    else
                        b = new LinearGradientBrush(entire, parent.GradientButtonNormalLight, parent.GradientButtonNormalDark, 90f);
                }
            }
            else
            {
                // A disabled button is painted like an idle, unselected one.
                b = new LinearGradientBrush(entire, parent.GradientButtonNormalLight, parent.GradientButtonNormalDark, 90f);
            }

            graphics.FillRectangle(b, x, y, Width, Height);
            // A new brush is made on every paint, so it is released right after the fill.
            b.Dispose();

            // The text starts at x 36 and is centred vertically. For example, with a y of 60, a
            // height of 30 and a font height of 14, its top is 60 + 15 - 7 = 68.
            if (text.Length > 0)
                graphics.DrawString(Text, parent.Font, Brushes.Black,
                                    36,
                                    y + Height / 2 - parent.Font.Height / 2);

            // The image is centred on x 18 and on the button's middle. For example, a 16 by 16
            // image at a y of 60 with a height of 30 is drawn at (10, 67).
            if (image != null)
                graphics.DrawImage(image, 18 - image.Width / 2, y + Height / 2 - image.Height / 2, image.Width, image.Height);
        }

        #endregion
    }
}
