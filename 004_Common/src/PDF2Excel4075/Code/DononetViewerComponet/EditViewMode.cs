/*
 * Handles mouse, keyboard and context-menu input while annotations on a PDF page are being edited.
 * MouseDown chooses the page and the hit annotation and records where the press started. MouseMove
 * then does one of four things: pans the view when nothing is active, drags a resize guide, moves
 * the whole annotation, or sets the hover cursor. MouseUp turns a Ctrl-drag into a QuickMove jump,
 * shows one of three context menus after syncing their check marks, or commits the edit and
 * follows a Ctrl-clicked link. The handlers share activeIndex, flag, originalmouse, moveGuide and
 * offset, so MouseDown must run before the matching move and release. Double-click opens an inline
 * text box, target mode, or a distance or area form, depending on the annotation subtype.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Datalogics.PDFL;
using ZENTANOR.PdfEditor;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Path = System.IO.Path;
namespace DotNETViewerComponent
{
    public class EditViewMode : ViewMode
    {
        #region Members
        /// <summary>
        /// Client positions of a Ctrl press and its release. MouseUp compares them to read the
        /// direction of a quick-move gesture.
        /// </summary>
        Point m_DownPos, m_UpPos;
        /// <summary>
        /// Key into docView.EditAnnotations for the annotation last hit, or -1 when none is hit. It
        /// is passed back to TestHitTest so the current one keeps priority.
        /// </summary>
        int activeIndex;
        /// <summary>
        /// True from a left press until release, unless Ctrl was held. While it is true and no
        /// annotation is active, MouseMove pans the view.
        /// </summary>
        bool flag;
        /// <summary>
        /// View position at the last press, or at the last drag step when an annotation is being
        /// moved. It is the reference point for panning and for drag increments.
        /// </summary>
        Point originalmouse;
        /// <summary>
        /// Guide centre minus the press point, in PDF units. It is added to each mouse position so
        /// the guide keeps the spot where it was grabbed.
        /// </summary>
        Datalogics.PDFL.Point offset;
        /// <summary>
        /// Guide handle caught by the press. It is null when the body of the annotation is being
        /// dragged instead.
        /// </summary>
        GuideRect moveGuide;

        // Context Menu
        ContextMenu baseMenu, markMenu, textMenu;      
        /// <summary>
        /// Inline editor for free-text contents. It exists only between editAnnotationText and
        /// onLeave.
        /// </summary>
        RichTextBox richTextBox;

        #endregion

        #region Constructor
        public EditViewMode(DocumentView view)
            : base(view)
        {
            // -1 means nothing is selected until a hit test or the active annotation says
            // otherwise.
            activeIndex = -1;
            // Create context menu
            MenuItem attrItem = new MenuItem(Resources.Text_Prop_Menu, new EventHandler(showProperties));
            MenuItem deleteItem = new MenuItem(Resources.Text_Delete_Menu, new EventHandler(RemoveAnnotation));
            MenuItem borderItem = new MenuItem(Resources.Text_Border_Menu);
            MenuItem solidItem = new MenuItem(Resources.Text_Solid_Menu, new EventHandler(solidColor));
            MenuItem lineItem = new MenuItem(Resources.Text_Line_Menu);
            // Submenus get a Name so UpdateLine can find them by key with MenuItems[name].
            lineItem.Name = Resources.Text_Line_Menu;
            MenuItem solidStyleItem = new MenuItem(Resources.Text_SolidStyle_Menu, new EventHandler(solidPattern));
            MenuItem dash1Item = new MenuItem(Resources.Text_Dash1_Menu, new EventHandler(dashPatern1));
            MenuItem dash2Item = new MenuItem(Resources.Text_Dash2_Menu, new EventHandler(dashPatern2));
            MenuItem dash3Item = new MenuItem(Resources.Text_Dash3_Menu, new EventHandler(dashPatern3));
            MenuItem dash4Item = new MenuItem(Resources.Text_Dash4_Menu, new EventHandler(dashPatern4));
            lineItem.MenuItems.AddRange(new MenuItem[] { solidStyleItem, dash1Item, dash2Item, dash3Item, dash4Item });
            MenuItem widthItem = new MenuItem(Resources.Text_Width_Menu);
            widthItem.Name = Resources.Text_Width_Menu;
            MenuItem width2Item = new MenuItem(Resources.Text_Width2_Menu, new EventHandler(lineWidth2));
            MenuItem width3Item = new MenuItem(Resources.Text_Width3_Menu, new EventHandler(lineWidth3));
            MenuItem width5Item = new MenuItem(Resources.Text_Width5_Menu, new EventHandler(lineWidth5));
            MenuItem width8Item = new MenuItem(Resources.Text_Width8_Menu, new EventHandler(lineWidth8));
            MenuItem widthCustomItem = new MenuItem(Resources.Text_WidthCustom_Menu, new EventHandler(lineWidthCustom));
            widthItem.MenuItems.AddRange(new MenuItem[] { width2Item, width3Item, width5Item, width8Item, widthCustomItem });

            // A MenuItem belongs to only one menu, so each context menu gets its own clones. The
            // Name is set again on each clone so the key lookup still works.
            MenuItem baseWidthItem = widthItem.CloneMenu();
            baseWidthItem.Name = Resources.Text_Width_Menu;
            MenuItem baseLineItem = lineItem.CloneMenu();
            baseLineItem.Name = Resources.Text_Line_Menu;
            baseMenu = new ContextMenu(new MenuItem[] { attrItem.CloneMenu(), deleteItem.CloneMenu(), borderItem.CloneMenu(), solidItem.CloneMenu(), baseLineItem, baseWidthItem });

            MenuItem autosizeItem = new MenuItem(Resources.Text_AutoTextSize_Menu, new EventHandler(autoTextSize));
            textMenu = new ContextMenu(new MenuItem[] { attrItem.CloneMenu(), deleteItem.CloneMenu(), borderItem.CloneMenu(), solidItem.CloneMenu(), borderItem.CloneMenu(), autosizeItem });

            MenuItem showBorderItem = new MenuItem(Resources.Text_ShowBorder_Menu, new EventHandler(showBorder));
            showBorderItem.Name = Resources.Text_Border_Menu;
            MenuItem markWidthItem = widthItem.CloneMenu();
            markWidthItem.Name = Resources.Text_Width_Menu;
            MenuItem markLineItem = lineItem.CloneMenu();
            markLineItem.Name = Resources.Text_Line_Menu;
            markMenu = new ContextMenu(new MenuItem[] { attrItem.CloneMenu(), deleteItem.CloneMenu(), borderItem.CloneMenu(), solidItem.CloneMenu(), markLineItem, markWidthItem, borderItem.CloneMenu(), showBorderItem });

            // When the view already has an active annotation, the mode adopts its index. A
            // free-text annotation goes straight into inline text editing.
            if(docView.ActiveAnnotation != null)
            {
                activeIndex = docView.ActiveAnnotation.Index;
                string activeAnnotationType = docView.ActiveAnnotation.Properties.Subtype;
                if(activeAnnotationType == FreeTextAnnotationEditor.ANNOT_TYPE)
                {
                    editAnnotationText();
                }
            }       
        }
        #endregion

        #region ContextMenu Support

        /// <summary>
        /// Sets the check marks in a context menu from the active properties just before it is
        /// shown. A submenu that this menu lacks returns null from the key lookup. Its loop bound
        /// "i &lt; null" is then false, so nothing is touched.
        /// </summary>
        void UpdateLine(ContextMenu menu)
        {
            int width = 0;

            // Sync width menu item state
            int lineWidth = (int)Math.Round(docView.ActiveProps.LineWidth);
            // The rounded width picks an item index: 1→0, 2→1, 3→2, 5→3, and anything else →4, the
            // custom entry. For example, a width of 2.4 rounds to 2, so item 1 is checked.
            switch (lineWidth)
            {
                case 1:
                    width = 0;
                    break;
                case 2:
                    width = 1;
                    break;
                case 3:
                    width = 2;
                    break;
                case 5:
                    width = 3;
                    break;
                default:
                    width = 4;       // Width = CUSTOM
                    break;
            }
            MenuItem widthMenu = menu.MenuItems[Resources.Text_Width_Menu];
            for (int i = 0; i < widthMenu?.MenuItems.Count; i++)
            {
                widthMenu.MenuItems[i].Checked = (width == i);
            }

            // Sync line pattern item state
            int pattern = 0;
            // Index 0 is the solid entry. A dashed pattern number from GetNumPattern from 0 to 3
            // shifts up by one; pattern 2, for example, checks item 3. Any other number falls back
            // to solid.
            if (docView.ActiveProps.Solid)
            {
                pattern = 0;      // SOLID
            }
            else
            {
                lineWidth = docView.GetNumPattern(docView.ActiveProps.DashPattern);
                switch (lineWidth)
                {
                    case 0:
                        pattern = 1;
                        break;
                    case 1:
                        pattern = 2;
                        break;
                    case 2:
                        pattern = 3;
                        break;
                    case 3:
                        pattern = 4;
                        break;
                    default:
                        pattern = 0;     // Solid
                        break;
                }
            }
            MenuItem lineMenu = menu.MenuItems[Resources.Text_Line_Menu];
            for (int i = 0; i < lineMenu?.MenuItems.Count; i++)
            {
                lineMenu.MenuItems[i].Checked = (pattern == i);
            }

            // Only a menu with an item keyed by the border name gets this check, for example
            // showBorderItem in the mark menu. It is cleared when no annotation is active.
            MenuItem fillMenu = menu.MenuItems[Resources.Text_Border_Menu];
            if (fillMenu != null)
            {
                fillMenu.Checked = ((docView.ActiveAnnotation != null) && (docView.ActiveProps.ShowBorder));
            }
        }

        /// <summary>
        /// Returns the EditAnnotations key under a PDF point, or -1. The annotation at defaultIndex
        /// wins whenever it is still hit, so overlapping shapes do not take the selection from it.
        /// Otherwise each non-group editor that is hit is scored by the squared distance from its
        /// bounding-box centre to the point, and the lowest score wins.
        /// </summary>
        int TestHitTest(Datalogics.PDFL.Point point, int defaultIndex)
        {
            // Find the actively editing annotation first
            Dictionary<int, BaseAnnotationEditor> map = docView.EditAnnotations;
            if (map == null)
            {
                return -1;
            }
            // ContainsKey is checked first because the index can be -1 or can point to an
            // annotation that was removed.
            if (map.ContainsKey(defaultIndex) && (map[defaultIndex].TestHit(point).flags != HitFlags.NoHit))
            {
                return defaultIndex;
            }

            bool fisrt = true;
            double distance = 0.0;
            int cursorIndex = -1;


            foreach (BaseAnnotationEditor editor in map.Values)
            {
                if ((editor.Annotation.Subtype != GroupAnnotationEditor.ANNOT_TYPE)
                     && (editor.Index != defaultIndex)
                     && ((editor.TestHit(point).flags) != HitFlags.NoHit))
                {
                    // Get distance of point to annotation
                    Datalogics.PDFL.Rect rect = editor.Properties.BoundingRect;
                    // Squared distance keeps the same order as the real distance without a square
                    // root. Centres 5 and 3 units away score 25 and 9, so the second wins. On a
                    // tie the first editor enumerated is kept.
                    Datalogics.PDFL.Point position = new Datalogics.PDFL.Point((rect.Left + rect.Right) / 2, (rect.Top + rect.Bottom) / 2);
                    double temp = (position.H - point.H) * (position.H - point.H) +
                        (position.V - point.V) * (position.V - point.V);
                    if (fisrt == true)
                    {
                        distance = temp;
                        fisrt = false;
                        cursorIndex = editor.Index;
                    }
                    else if (temp < distance)
                    {
                        distance = temp;
                        cursorIndex = editor.Index;
                    }
                }
            }
            return cursorIndex;
        }
        #endregion

        #region IViewMode Members

        public override void MouseDown(MouseEventArgs e, System.Drawing.Point location)
        {
            // Input is ignored while IsBridView is set.
            if (docView.IsBridView)
                return;

            // Test key event
            bool ctrCliked = (Control.ModifierKeys == Keys.Control);
            bool shiftCliked = (Control.ModifierKeys == Keys.Shift);

            // Test mouse event
            if (e.Button == MouseButtons.Left)
            {
                // A press on a page makes it the edit page. A press between pages keeps the
                // previous EditPage.
                int toPage = docView.GetPageByCoord(location);
                if (toPage != -1)
                    docView.EditPage = toPage;

                // Keep for pane move
                flag = true;
                originalmouse = location;
                moveGuide = null;

                // A single Ctrl-click starts a quick-move gesture instead of panning. The down
                // point is kept for MouseUp.
                if (ctrCliked && e.Clicks == 1)
                {
                    m_DownPos = e.Location;
                    flag = false;
                }             
            }

            // Start selecting active annotation
            if ((docView.EditPermission == false) || ((docView.EditPage == -1)) || (docView.EditAnnotations == null) || (docView.EditAnnotations.Count == 0))
                return;

            Datalogics.PDFL.Point pdfPoint = docView.ViewToPdf(location, docView.EditPage);
            activeIndex = TestHitTest(pdfPoint, activeIndex);
            // This also runs for right presses. A miss, or any Ctrl press, clears the active
            // annotation, so Ctrl-gestures never drag shapes.
            if (activeIndex == -1 || ctrCliked)
            {
                // no annotation hit, deactivate the active one
                docView.ActiveAnnotation = null;
                return;
            }

            // Shift passes false to SelectAnnotation, other presses pass true. Without Shift,
            // reselection is skipped when the active group already contains the hit editor, so
            // clicking a member keeps the whole group active.
            if (shiftCliked) // select index = activeIndex only
            {
                docView.SelectAnnotation(docView.EditPage, activeIndex, false);
            }
            else if (!(docView.ActiveAnnotation is GroupAnnotationEditor) || ((GroupAnnotationEditor)docView.ActiveAnnotation).Contains(docView.EditAnnotations[activeIndex]) == false)
            {
                docView.SelectAnnotation(docView.EditPage, activeIndex, true);
            }
            // Test guide
            Hit hit = docView.ActiveAnnotation.TestHit(pdfPoint);
            moveGuide = hit.guide;
            if (moveGuide != null)
            {
                Datalogics.PDFL.Point center = moveGuide.Location;
                // Example: a guide at (100,200) pressed at (98,203) gives an offset of (2,-3).
                // Later positions are shifted by this, so the guide does not snap its centre to
                // the cursor.
                offset = new Datalogics.PDFL.Point(center.H - pdfPoint.H, center.V - pdfPoint.V);
            }
        }

        public override void MouseMove(MouseEventArgs e, System.Drawing.Point location)
        {
            if (docView.IsBridView)
                return;

            // Panning: the scroll moves against the mouse delta from originalmouse. A move of
            // (+10,+5) lowers Scroll by (10,5).
            if (flag && (docView.ActiveAnnotation == null) && (!docView.IsBridView))
            {
                Point change = location;
                change.X -= originalmouse.X;
                change.Y -= originalmouse.Y;
                Point point = docView.Scroll;
                point.X -= change.X;
                point.Y -= change.Y;
                docView.Scroll = point;
                docView.Cursor = Cursors.Default;
            }
            else if ((docView.EditPermission==false) || ((docView.EditPage == -1)) || (docView.EditAnnotations == null) || (docView.EditAnnotations.Count == 0))
            {
                // Set default cursor
                docView.Cursor = Cursors.Default;
            }
            else
            {
                Datalogics.PDFL.Point loc = docView.ViewToPdf(location, docView.EditPage);

                if (e.Button == MouseButtons.Left && (docView.ActiveAnnotation != null))
                {
                    if (moveGuide != null)
                    {
                        // The stored grab offset is added back so the guide keeps the point where
                        // it was grabbed. MoveGuide returns the updated guide, which is kept for
                        // the next move.
                        Datalogics.PDFL.Point guidePos = new Datalogics.PDFL.Point(loc.H + offset.H, loc.V + offset.V);
                        moveGuide = docView.MoveGuide(moveGuide, guidePos);
                        docView.Cursor = moveGuide.CursorForRotation(docView.Document.GetPage(docView.EditPage).Rotation);
                       
                    }
                    else
                    {
                        // An unchanged position would produce an empty translation, so it is
                        // skipped.
                        if (originalmouse.Equals(location))
                            return;
                        Datalogics.PDFL.Point original = docView.ViewToPdf(originalmouse, docView.EditPage);
                        // Both points are converted to PDF space and the delta becomes a
                        // translation. From (50,60) to (53,58) the annotation moves by (3,-2).
                        // originalmouse is then advanced so each move applies only its own
                        // increment.
                        Datalogics.PDFL.Matrix ma = new Datalogics.PDFL.Matrix().Translate(loc.H - original.H, loc.V - original.V);
                        originalmouse = location;
                        docView.TransformAnnotation(ma);
                        docView.Cursor = Cursors.Hand;
                    }
                    docView.IsDocumentChanged = true;
                }
                else
                {
                    // Hover testing also prefers the active annotation. Only the active annotation
                    // shows guide cursors; the others show a hand over their body or border.
                    int hoverIndex = TestHitTest(loc, activeIndex);
                    if (hoverIndex == -1)
                    {
                        docView.HoverAnnotation = null;
                        docView.Cursor = Cursors.Default;
                        return;
                    }

                    // Set cursor according to the hover annotation
                    BaseAnnotationEditor editor = docView.EditAnnotations[hoverIndex];
                    Hit hit = editor.TestHit(loc);
                    if (editor == docView.ActiveAnnotation)
                    {
                        if ((hit.flags & HitFlags.GuideHit) != 0)
                        {
                            docView.Cursor = hit.guide.CursorForRotation(this.docView.Document.GetPage(docView.EditPage).Rotation);
                        }
                        else if ((hit.flags & (HitFlags.RectHit | HitFlags.BorderHit)) != 0)
                        {
                            docView.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            docView.Cursor = Cursors.Default;
                        }
                    }
                    else
                    {
                        if ((hit.flags & (HitFlags.RectHit | HitFlags.BorderHit)) != 0)
                        {
                            docView.Cursor = Cursors.Hand;
                        }
                        else
                        {
                            docView.Cursor = Cursors.Default;
                        }
                    }
                    docView.HoverAnnotation = editor;
                }
            }
        }

        public override void MouseUp(MouseEventArgs e, System.Drawing.Point location)
        {
            if (docView.IsBridView)
                return;

            // Cleared before the permission check so panning always stops on release.
            flag = false;
            if (docView.EditPermission == false)
                return;

            // For a Ctrl-drag, the larger axis of movement chooses the QuickMove code: left 3,
            // right 2, up 1, down 0. Equal deltas count as vertical. Down (100,100) and up
            // (40,120) give dx 60 > dy 20 and a leftward move, so 3. A release at the same point
            // falls through to link following.
            if (e.Button == MouseButtons.Left && (Control.ModifierKeys == Keys.Control))
            {

                m_UpPos = e.Location;
                int m_XVaule = Math.Abs((int)m_DownPos.X - (int)m_UpPos.X);
                int m_YVaule = Math.Abs((int)m_DownPos.Y - (int)m_UpPos.Y);
                if ((m_XVaule > 0) || (m_YVaule > 0))
                {
                    if (m_XVaule > m_YVaule)
                    {
                        if (m_DownPos.X > m_UpPos.X)
                        {
                            docView.QuickMove(3);
                            return;
                        }
                        docView.QuickMove(2);
                        return;
                    }
                    if (m_DownPos.Y > m_UpPos.Y)
                    {
                        docView.QuickMove(1);
                        return;
                    }
                    docView.QuickMove(0);
                    return;
                }
            }

            if (e.Button == MouseButtons.Right)        // Right button click for context menu
            {
                if (docView.ActiveAnnotation != null)
                {
                    ContextMenu menu = null;
                    // Free text gets textMenu, polylines get markMenu, and every other subtype
                    // gets baseMenu.
                    switch (docView.ActiveAnnotation.Properties.Subtype)
                    {
                        case FreeTextAnnotationEditor.ANNOT_TYPE:
                            menu = textMenu;
                            break;
                        case PolyLineAnnotationEditor.ANNOT_TYPE:
                            menu = markMenu;
                            break;
                        default:
                            menu = baseMenu;
                            break;
                    }
                    if (menu != null)
                    {
                        // Check marks are synced just before showing so they match the current
                        // properties.
                        UpdateLine(menu);
                        menu.Show(docView.Parent, e.Location);
                    }
                }
            }
            else
            {
                // Finish annotation editing
                docView.EditCheckPoint();
                if (e.Button == MouseButtons.Left && (Control.ModifierKeys == Keys.Control))
                {
                    #region Hyperlink Targeting
                    // Ctrl-click on a link annotation follows its action. A null EditAnnotations
                    // leaves annoteditor null, so nothing happens.
                    if ((docView.ActiveAnnotation != null) || (activeIndex != -1))     // In any case
                    {
                        BaseAnnotationEditor annoteditor = null;
                        docView.EditAnnotations?.TryGetValue(activeIndex, out annoteditor);
                        if (annoteditor is LinkAnnotationEditor)
                        {
                            LinkAnnotation link = annoteditor.Annotation as LinkAnnotation;
                            if (link.Action is URIAction)
                            {
                                Uri target;
                                // Only absolute http, https and mailto URIs are launched. Any
                                // other URI is dropped, and both cases return.
                                if (Uri.TryCreate((link.Action as URIAction).URI, UriKind.Absolute, out target)
                                    && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps || target.Scheme == Uri.UriSchemeMailto))
                                {
                                    Process.Start(target.AbsoluteUri);
                                }
                                return;
                            }
                            else if (link.Action is RemoteGoToAction)
                            {
                                // The remote file path is resolved against the folder of the
                                // current document. It is opened only if it exists and has a .pdf
                                // extension, in any letter case.
                                string path = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(docView.DocFileName()), (link.Action as RemoteGoToAction).FileSpecification.Path));
                                if (File.Exists(path) && string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase))
                                {
                                    Process.Start(path);
                                }
                            }
                            else if ((link.Action is GoToAction) || (link.Destination != null))
                            {
                                GoToAction GoToAct = link.Action as GoToAction;
                                // The GoTo action's destination is used first, then the link's own
                                // destination.
                                ViewDestination ET = (GoToAct != null) ? GoToAct.Destination : link.Destination;
                                if (ET != null)
                                    docView.GoToDestionation(ET);
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Double-click dispatches by subtype: free text opens inline editing, polyline switches to
        /// TargetMode, line opens the distance form, square opens the area form, and other subtypes
        /// do nothing.
        /// </summary>
        public override void MouseDoubleClick(MouseEventArgs e, System.Drawing.Point location)
        {
            if ((docView.IsBridView == true) || (docView.EditPermission == false))
                return;

            BaseAnnotationEditor activeAnnotation = docView.ActiveAnnotation;
            if (activeAnnotation != null)
            {
                switch (activeAnnotation.Properties.Subtype)
                {
                    case FreeTextAnnotationEditor.ANNOT_TYPE:
                        editAnnotationText();
                        break;
                    case PolyLineAnnotationEditor.ANNOT_TYPE:
                        {
                            docView.FunctionMode = ApplicationFunctionMode.TargetMode;
                            break;
                        }
                    case LineAnnotationEditor.ANNOT_TYPE:
                        calculationDistance();
                        break;
                    case SquareAnnotationEditor.ANNOT_TYPE:
                        calculationArea();
                        break;
                    default:
                        break;
                }
            }
        }

        public override void KeyDown(KeyEventArgs e)
        {
            if (docView.EditPermission == false)
                return;

            // Handle del key event
            if (e.KeyCode == Keys.Delete)
                RemoveAnnotation(this, e);
        }
        #endregion

        public void RemoveAnnotation(object sender, EventArgs e)
        {
            docView.DeleteAnnotation();

        }//end RemoveAnnotation       

        #region Context Menu Immplementation

        void showProperties(object sender, EventArgs e)
        {
            docView.ShowAnnotationProperties();
        }

        void solidColor(object sender, EventArgs e)
        {
            docView.ChooseColor(false);
        }

        void solidPattern(object sender, EventArgs e)
        {
            // Pattern 0 is solid and 1 to 4 are the dash entries, matching the order of the line
            // submenu.
            docView.LinePattern(false, 0);
        }

        void dashPatern1(object sender, EventArgs e)
        {
            docView.LinePattern(false, 1);
        }

        void dashPatern2(object sender, EventArgs e)
        {
            docView.LinePattern(false, 2);
        }

        void dashPatern3(object sender, EventArgs e)
        {
            docView.LinePattern(false, 3);
        }

        void dashPatern4(object sender, EventArgs e)
        {
            docView.LinePattern(false, 4);
        }

        void lineWidth2(object sender, EventArgs e)
        {
            docView.LineWidth(false, 1);
        }

        void lineWidth3(object sender, EventArgs e)
        {
            docView.LineWidth(false, 2);
        }

        void lineWidth5(object sender, EventArgs e)
        {
            docView.LineWidth(false, 3);
        }

        void lineWidth8(object sender, EventArgs e)
        {
            docView.LineWidth(false, 5);
        }

        void lineWidthCustom(object sender, EventArgs e)
        {
            // -1 is passed for the custom width entry.
            docView.LineWidth(false, -1);
        }

        void autoTextSize(object sender, EventArgs e)
        {
            docView.ActiveProps.IsAutoSize = true;
        }

        void showBorder(object sender, EventArgs e)
        {

            // Toggles the current ShowBorder value; UpdateLine reads it to check the mark menu's
            // border item.
            docView.ActiveProps.ShowBorder = !docView.ActiveProps.ShowBorder;
        }

        /// <summary>
        /// Puts a RichTextBox over the active annotation's box in window coordinates and wires its
        /// events. It also subscribes to property updates so changes from elsewhere restyle the
        /// box. onLeave undoes every subscription, so each call creates a fresh box.
        /// </summary>
        void editAnnotationText()
        {
            if (docView.EditPermission == false)
                return;

            // Show rich texbox
            AnnotationProperties editProps = docView.ActiveProps;
            // The PDF bounding box is mapped through the edit page's PDF-to-window matrix. LLx and
            // LLy then serve as the left and top of the control.
            Datalogics.PDFL.Rect bounds = Utils.Transform(editProps.BoundingRect, docView.GetPagePdfToWinCoordMatrix(docView.EditPage));

            //Init RichTexBox
            richTextBox = new RichTextBox();
            richTextBox.Visible = false;
            richTextBox.ForeColor = Color.Red;
            docView.Controls.Add(richTextBox);

            richTextBox.Bounds = new Rectangle((int)bounds.LLx, (int)bounds.LLy, (int)bounds.Width, (int)bounds.Height);
            richTextBox.Text = editProps.Contents;
            richTextBox.BorderStyle = BorderStyle.None;

            // Init event
            richTextBox.TextChanged += new EventHandler(onTextChanged);
            richTextBox.Leave += new EventHandler(onLeave);
            richTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(onKeyDown);
            editProps.Update += new AnnotationProperties.UpdateCallback(OnPropsUpdate);

            // Begin edit
            richTextBox.Visible = true;
            richTextBox.Focus();
            // Applies the current colours and font once before any update arrives.
            OnPropsUpdate(false);
            return;
        }//end editAnnotationText

        void onKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Moving focus to the view makes the text box fire Leave, which ends editing
                // through onLeave.
                docView.Focus();
            }
        }

        void onTextChanged(object sender, EventArgs e)
        {
            // Every keystroke copies the text into Contents. It also clears FontFace and forces
            // red text on the annotation.
            docView.ActiveProps.FontFace = "";
            docView.ActiveProps.TextColor = Color.Red;
            docView.ActiveProps.Contents = richTextBox.Text;
        }

        void onLeave(object sender, EventArgs e)
        {
            // Removing a new delegate works because delegate equality compares target and method.
            // The Update handler must go, because the properties object outlives the box and
            // OnPropsUpdate would otherwise use a null richTextBox.
            docView.ActiveProps.Update -= new AnnotationProperties.UpdateCallback(OnPropsUpdate);
            richTextBox.TextChanged -= new EventHandler(onTextChanged);
            richTextBox.Leave -= new EventHandler(onLeave);
            richTextBox.KeyDown -= new System.Windows.Forms.KeyEventHandler(onKeyDown);
            docView.Controls.Remove(richTextBox);
            richTextBox = null;

            docView.DoEventAnnotationLoseFocus(docView.ActiveAnnotation);
        }

        void OnPropsUpdate(object sender)
        {
            AnnotationProperties props = docView.ActiveProps;
            
            // Set rich textbox appearance
            richTextBox.BackColor = props.InteriorColor;
            richTextBox.ForeColor = props.TextColor;
            // Some font families reject certain styles, and the Font constructor then throws
            // ArgumentException. The styles are tried in order and the first that works is used;
            // if none does, font stays null.
            FontStyle[] styles = { FontStyle.Regular, FontStyle.Italic, FontStyle.Bold, FontStyle.Italic | FontStyle.Bold };
            Font font = null;
            foreach (FontStyle style in styles)
            {
                try
                {
                    // The size is in pixels, scaled by zoom and DPI. FontSize 12 with Zoom 2 and
                    // DPI 1.25 gives 30 px.
                    font = new Font(props.FontFace, (float)(props.FontSize * docView.Zoom * docView.DPI), style, GraphicsUnit.Pixel);
                }
                catch (ArgumentException)
                {
                    continue;
                }
                break;
            }
            richTextBox.Font = font;
        }

        void calculationDistance()
        {
            BaseAnnotationEditor editProps = docView.ActiveAnnotation;
            if(editProps!= null && editProps.Properties != null)
            {
                Datalogics.PDFL.Rect rect = editProps.Properties.BoundingRect;
                if (rect == null)
                    return;
                // The line's length is taken as the diagonal of its bounding box. A 30 by 40 box
                // gives 50.
                double diagonal = Math.Sqrt(rect.Width * rect.Width + rect.Height * rect.Height);
                frmCalculationDistance formDistance = new frmCalculationDistance(editProps, diagonal);
                // When the form loses activation, it deselects the annotation and closes itself.
                formDistance.Deactivate += new EventHandler((sender, e) =>
                {
                    docView.ActiveAnnotation = null;
                    formDistance.Close();
                });
                formDistance.Show(docView);
            }
        }

        void calculationArea()
        {
            BaseAnnotationEditor editProps = docView.ActiveAnnotation;
            if (editProps != null && editProps.Properties != null)
            {
                Datalogics.PDFL.Rect rect = editProps.Properties.BoundingRect;
                if (rect == null)
                    return;
                // The area form gets the bounding box's width and height. Like the distance form,
                // it closes and deselects when it loses activation.
                frmCalculationArea formArea = new frmCalculationArea(editProps, rect.Width, rect.Height);
                formArea.Deactivate += new EventHandler((sender, e) =>
                {
                    docView.ActiveAnnotation = null;
                    formArea.Close();
                });
                formArea.Show(docView);
            }
        }

        #endregion
    }//end ViewMode
}//end Namespace
