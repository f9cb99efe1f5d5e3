/*
 * Provides a transparent Panel over the document view where rectangle annotations are drawn with
 * the mouse and painted from a GraphicsList. The constructor only wires the paint, mouse and key
 * handlers. Initialize must run afterwards to turn on double buffering, create the GraphicsList
 * and build the tool table; until then, mouse moves draw nothing. Mouse down, move and up are
 * passed to the tool for the active DrawToolType. Escape is forwarded to DocumentView.KeyEscape.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DotNETViewerComponent;
using DrawTools;
using ZENTANOR.Common.Shared;
using ZENTANOR.Common.PSee;
using System.Drawing.Imaging;

namespace DotNETViewerComponent
{
    /// <summary>
    /// .NET绘制区域类【专题中为图纸背景+批注区域的组合控件】
    /// </summary>
    public class DrawArea : Panel, DocumentDirtyObserver
    {
        /// <summary>
        /// The values index arrayofTools. NumberOfDrawTools is not a tool but the count of the five
        /// values before it, and it serves as the array length.
        /// </summary>
        public enum DrawToolType
        {
            Pointer,
            Rectangle,
            Ellipse,
            Line,
            Polygon,

            NumberOfDrawTools
        };
        #region Variables
        private Point ptStartPoint;
        public DocumentView Document;
        private DrawTools.GraphicsList graphicsList;
        private DrawToolType drawtoolType;
        /// <summary>
        /// Indexed by DrawToolType. After Initialize only the Rectangle slot is filled, and every
        /// other slot stays null.
        /// </summary>
        private DrawTools.DrawTool[] arrayofTools;
        private ContextMenuStrip createCommandContextMenu;

        /// <summary>
        /// Blocks DrawArea_MouseMove from forwarding to a tool until Initialize has built the
        /// tools.
        /// </summary>
        private bool enableMouseDraw = false;

        #endregion
        #region Constructor
        /// <summary>
        /// Constructor for the drawing area
        /// </summary>
        public DrawArea(DocumentView document)
        {
            this.AutoScroll = false;
            this.BackColor = Color.Transparent;
            this.Name = "DrawArea";
            this.Paint += new PaintEventHandler(this.DrawArea_Paint);
            this.MouseDown += new MouseEventHandler(this.DrawArea_MouseDown);
            this.MouseMove += new MouseEventHandler(this.DrawArea_MouseMove);
            this.MouseUp += new MouseEventHandler(this.DrawArea_MouseUp);
            this.PreviewKeyDown += new PreviewKeyDownEventHandler(DrawArea_PreviewKeyDown);
            this.ResumeLayout(false);
            enableMouseDraw = false;
            Document = document;
        }
        #endregion

        public Point StartPoint
        {
            get { return this.ptStartPoint; }
            set { this.ptStartPoint = value; }
        }
        public DrawToolType ActiveTool
        {
            get { return this.drawtoolType; }
            set { this.drawtoolType = value; }
        }
        public DrawTools.GraphicsList GraphicsList
        {
            get { return this.graphicsList; }
            set
            {
                this.graphicsList = value;

                // A non-null list registers this control as its observer. Assigning null only
                // stores null, and Paint then skips drawing.
                if (this.GraphicsList != null)
                {
                    this.UpdateDrawingAreaTitle();
                    this.graphicsList.AddObserver(this);
                }
            }
        }

        #region Methods
        public void Initialize()
        {
            // Painting goes to a back buffer first, which keeps redraws during a rectangle drag
            // from flickering.
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.AllPaintingInWmPaint
                    | ControlStyles.OptimizedDoubleBuffer, true);

            this.drawtoolType = DrawToolType.Pointer;
            // Assigned through the property rather than the field so the setter registers this
            // control as the list's observer.
            this.GraphicsList = new DrawTools.GraphicsList();


            //  Create the Drawing Tools
            this.arrayofTools = new DrawTools.DrawTool[(int)DrawToolType.NumberOfDrawTools];

            this.arrayofTools[(int)DrawToolType.Rectangle]
            = new DrawTools.RectangleTool();

            enableMouseDraw = true;

        }

        public void IsDirty(DrawTools.GraphicsList gList)
        {
            this.UpdateDrawingAreaTitle();
        }

        void DrawArea_Paint(object sender, PaintEventArgs e)
        {
            // The transform is shifted by the scroll offset before drawing and shifted back at the
            // end, leaving the Graphics transform as it was found.
            e.Graphics.TranslateTransform(this.AutoScrollPosition.X, this.AutoScrollPosition.Y);
            System.Drawing.Brush br = new System.Drawing.SolidBrush(System.Drawing.Color.Transparent);
            e.Graphics.FillRectangle(br, this.ClientRectangle);
            if (null != graphicsList)
                this.graphicsList.Draw(e.Graphics);
            br.Dispose();
            e.Graphics.TranslateTransform(-this.AutoScrollPosition.X, -this.AutoScrollPosition.Y);
        }
        void DrawArea_MouseDown(object sender, MouseEventArgs e)
        {
            // A press starts a rectangle only with the left button, the Rectangle tool active and
            // the point inside the document area. The press point is stored both here and on
            // DocumentView.StartPosition.
            if (e.Button == MouseButtons.Left && drawtoolType == DrawToolType.Rectangle &&
                Document.PonintIsinTheArea(e.Location))
            {
                this.arrayofTools[(int)this.drawtoolType].OnMouseDown(this, e);
                this.Cursor = Cursors.Cross;
                this.StartPoint = e.Location;

                Document.StartPosition = e.Location;
            }
        }

        void DrawArea_MouseMove(object sender, MouseEventArgs e)
        {
            // Focus is taken on every move, even before Initialize, so the panel can receive
            // Escape in PreviewKeyDown.
            this.Focus();

            if (!enableMouseDraw)
                return;

            // Moves with no button pressed are forwarded too, so the tool sees hovering as well as
            // dragging; a move with any other button resets the cursor.
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.None)
            {
                if (drawtoolType == DrawToolType.Rectangle)
                {
                    this.arrayofTools[(int)this.drawtoolType].OnMouseMove(this, e);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
            }
        }

        void DrawArea_MouseUp(object sender, MouseEventArgs e)
        {
            // The null check skips tool slots that were never filled, such as Pointer.
            if (e.Button == MouseButtons.Left && arrayofTools[(int)this.drawtoolType] != null)
            {
                this.arrayofTools[(int)this.drawtoolType].OnMouseUp(this, e);
            }
        }

        private void DrawArea_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            Keys keys = e.KeyCode;

            if (keys == Keys.Escape)
            {
                Document.KeyEscape();
            }
        }

        private void UpdateDrawingAreaTitle()
        {
        }

        /// <summary>
        ///  批注清除
        /// </summary>
        public void Clear()
        {
            // Refresh repaints at once, so the cleared annotations disappear immediately.
            this.GraphicsList.Clear();
            this.Refresh();
        }

        #endregion

    }
}
