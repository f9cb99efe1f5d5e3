/*
 * Shows one symbol as a fixed 30×30 clickable tile: it draws the faceID string in the webdings
 * font, outlines itself while the mouse is over it, and on click raises AddFace with that ID. The
 * Label's own text is blanked and hidden so only the custom painting appears.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PdfViewer
{
	internal class FaceItem : Label
	{
		internal FaceItem(string faceID)
		{
			this.AutoSize = false;
			base.Text = string.Empty;
			this.BackColor = Color.Transparent;
			this.Size = new Size(30, 30);
			// Custom double-buffered painting avoids flicker when the hover outline is redrawn.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.UpdateStyles();
			this.DoubleBuffered = true;
			this._faceID = faceID;
			this._faceFont = new Font("webdings", 20f);
			this._stringFormat = new StringFormat();
			this._stringFormat.Alignment = StringAlignment.Center;
			this._stringFormat.LineAlignment = StringAlignment.Center;
			// The drawing area is inset 3 pixels on each side, so the symbol is centered within
			// the 30×30 tile.
			this._drawRect = new RectangleF(new PointF(3f, 3f), new SizeF(24f, 24f));
		}

		internal bool IsAutoSizeEnabled()
		{
			return false;
		}

		/// <summary>
		/// Hides the Label's Text so callers see an empty string; the symbol comes only from
		/// faceID.
		/// </summary>
		internal new string Text
		{
			get
			{
				return string.Empty;
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Forces the size back to 30×30; the nested size-change event then finds the size
			// correct and stops.
			if (this.Size != new Size(30, 30))
			{
				this.Size = new Size(30, 30);
			}
		}

		/// <summary>
		/// Base painting is not called, so the Label draws no text of its own.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.DrawString(this._faceID, this._faceFont, Brushes.Black, this._drawRect, this._stringFormat);
			if (this._isMouseOver)
			{
				e.Graphics.DrawRectangle(Pens.SteelBlue, 0, 0, this.Width - 1, this.Height - 1);
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			this._isMouseOver = true;
			this.Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this._isMouseOver = false;
			this.Invalidate();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			// Passes this tile's ID to any subscriber.
			if (this.AddFace != null)
			{
				this.AddFace(this._faceID);
			}
		}

		internal event AddFaceHnadler AddFace;

		internal delegate void AddFaceHnadler(string faceID);

		private Font _faceFont;

		private StringFormat _stringFormat;

		private RectangleF _drawRect;

		private string _faceID;

		private bool _isMouseOver;
	}
}
