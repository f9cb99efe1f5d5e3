using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PDFL = Datalogics.PDFL;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 文档视图的批注部分：功能方式与鼠标方式的对应、当前编辑页的批注编辑器、建、删、变换批注（可撤销）
    /// </summary>
    public partial class DocumentView
    {
        private ApplicationFunctionMode _functionMode;
        private Dictionary<int, BaseAnnotationEditor> _editors;
        private int _editorsPage = -1;
        private PDFL.Rect _checkPointRect;

        /// <summary>
        /// 选中的批注：虚线外框与八个控制点
        /// </summary>
        private void DrawGuides(System.Drawing.Graphics g)
        {
            BaseAnnotationEditor editor = ActiveAnnotation;
            if (editor == null || Document == null || editor.Page.PageNumber >= NumPages)
            {
                return;
            }
            PDFL.Matrix m = GetPagePdfToWinCoordMatrix(editor.Page.PageNumber);
            PDFL.Rect r = editor.Properties.BoundingRect.Transform(m);
            System.Drawing.Point offset = AutoScrollPosition;
            using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.DodgerBlue) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                g.DrawRectangle(pen, (float)r.LLx + offset.X, (float)r.LLy + offset.Y, (float)r.Width, (float)r.Height);
            }
            foreach (GuideRect guide in editor.Guides)
            {
                PDFL.Point p = guide.Location.Transform(m);
                System.Drawing.Rectangle box = new System.Drawing.Rectangle((int)p.H + offset.X - 3, (int)p.V + offset.Y - 3, 6, 6);
                g.FillRectangle(System.Drawing.Brushes.White, box);
                g.DrawRectangle(System.Drawing.Pens.DodgerBlue, box);
            }
        }

        /// <summary>
        /// 功能方式：建批注方式按 SetCreateAnnotationMode 给的类型选创建方式，其余回到默认（平移）方式
        /// </summary>
        public ApplicationFunctionMode FunctionMode
        {
            get { return _functionMode; }
            set
            {
                _functionMode = value;
                if (value == ApplicationFunctionMode.AnnotationShapeCreateMode)
                {
                    string subtype = _defaultProps.Subtype;
                    ViewMode = subtype == ZentanorAnnotWidgetTypeNames.FreeText ? new CreateTextAnnotationMode(this, subtype)
                        : subtype == ZentanorAnnotWidgetTypeNames.Sign ? new CreateSignMode(this, subtype) { OnCreateSign = p => OnCreateSign?.Invoke(p) }
                        : new CreateAnnotationMode(this, subtype);
                }
                else if (value == ApplicationFunctionMode.AnnotationEditMode)
                {
                    ViewMode = new EditViewMode(this);
                }
                else
                {
                    ViewMode = null;
                }
            }
        }

        /// <summary>
        /// 文档允许修改时才能编辑批注
        /// </summary>
        public bool EditPermission
        {
            get { return Document != null && Document.PermRequest(PDFL.PermissionRequestOperation.Modify); }
        }

        public BaseAnnotationEditor HoverAnnotation { get; set; }

        /// <summary>
        /// 当前编辑页每个批注（按序号）的编辑器
        /// </summary>
        public Dictionary<int, BaseAnnotationEditor> EditAnnotations
        {
            get { return Document == null || EditPage < 0 ? null : EditorsOf(EditPage); }
        }

        private Dictionary<int, BaseAnnotationEditor> EditorsOf(int pageNum)
        {
            if (_editors == null || _editorsPage != pageNum)
            {
                PDFL.Page page = Document.GetPage(pageNum);
                _editors = Enumerable.Range(0, page.NumAnnotations).ToDictionary(i => i, i => BaseAnnotationEditor.Create(page.GetAnnotation(i), page, i));
                _editorsPage = pageNum;
            }
            return _editors;
        }

        /// <summary>
        /// 批注改动后：编辑器重建、页面重画、文档标为已改
        /// </summary>
        private void AnnotationsChanged()
        {
            _editors = null;
            IsDocumentChanged = true;
            TileManager.InvalidateCache();
            Invalidate();
        }

        /// <summary>
        /// 按属性在页上建批注并选中它（撤销即删去）
        /// </summary>
        public BaseAnnotationEditor CreateAnnotation(int pageNum, AnnotationProperties props)
        {
            int index = -1;
            CommandStack.Execute(() =>
            {
                PDFL.Page page = Document.GetPage(pageNum);
                AnnotationFactory.CreateAnnotation(Document, page, page.NumAnnotations, props);
                index = page.NumAnnotations - 1;
                AnnotationsChanged();
            }, () =>
            {
                Document.GetPage(pageNum).RemoveAnnotation(index);
                ActiveAnnotation = null;
                AnnotationsChanged();
            });
            EditPage = pageNum;
            ActiveAnnotation = EditorsOf(pageNum)[index];
            AnnotationAdded?.Invoke(ActiveAnnotation, EventArgs.Empty);
            return ActiveAnnotation;
        }

        /// <summary>
        /// 删去选中的批注（撤销即按原属性重建在原位置）
        /// </summary>
        public void DeleteAnnotation()
        {
            BaseAnnotationEditor editor = ActiveAnnotation;
            if (editor == null)
            {
                return;
            }
            int pageNum = editor.Page.PageNumber;
            int index = editor.Index;
            AnnotationProperties props = editor.Properties;
            CommandStack.Execute(() =>
            {
                Document.GetPage(pageNum).RemoveAnnotation(index);
                ActiveAnnotation = null;
                AnnotationsChanged();
            }, () =>
            {
                PDFL.Page page = Document.GetPage(pageNum);
                page.AddAnnotation(index, AnnotationFactory.CreateAnnotation(Document, page, index, props));
                AnnotationsChanged();
            });
            AnnotationDeleted?.Invoke(editor, EventArgs.Empty);
        }

        private void KeepCheckPoint()
        {
            if (_checkPointRect == null && ActiveAnnotation != null)
            {
                PDFL.Rect r = ActiveAnnotation.Properties.BoundingRect;
                _checkPointRect = new PDFL.Rect(r.LLx, r.LLy, r.URx, r.URy);
            }
        }

        /// <summary>
        /// 平移/变换选中的批注（拖动中；EditCheckPoint 时记入撤销栈）
        /// </summary>
        public void TransformAnnotation(PDFL.Matrix matrix)
        {
            KeepCheckPoint();
            ActiveAnnotation.Transform(matrix);
            TileManager.InvalidateCache();
            Invalidate();
        }

        /// <summary>
        /// 拉动选中批注的控制点
        /// </summary>
        public GuideRect MoveGuide(GuideRect guide, PDFL.Point position)
        {
            KeepCheckPoint();
            GuideRect moved = ActiveAnnotation.MoveGuide(guide, position);
            TileManager.InvalidateCache();
            Invalidate();
            return moved;
        }

        internal static PDFL.Matrix RectToRect(PDFL.Rect from, PDFL.Rect to)
        {
            return new PDFL.Matrix().Translate(to.LLx, to.LLy).Scale(to.Width / from.Width, to.Height / from.Height).Translate(-from.LLx, -from.LLy);
        }

        /// <summary>
        /// 一次拖动（平移或缩放）结束：记为一个可撤销的命令
        /// </summary>
        public void EditCheckPoint()
        {
            if (_checkPointRect == null || ActiveAnnotation == null)
            {
                _checkPointRect = null;
                return;
            }
            PDFL.Rect before = _checkPointRect;
            PDFL.Rect r = ActiveAnnotation.Properties.BoundingRect;
            PDFL.Rect after = new PDFL.Rect(r.LLx, r.LLy, r.URx, r.URy);
            _checkPointRect = null;
            int pageNum = ActiveAnnotation.Page.PageNumber;
            int index = ActiveAnnotation.Index;
            CommandStack.Register(() =>
            {
                EditorsOf(pageNum)[index].Transform(RectToRect(before, after));
                AnnotationsChanged();
                ActiveAnnotation = EditorsOf(pageNum)[index];
            }, () =>
            {
                EditorsOf(pageNum)[index].Transform(RectToRect(after, before));
                AnnotationsChanged();
                ActiveAnnotation = EditorsOf(pageNum)[index];
            });
            IsDocumentChanged = true;
        }

        /// <summary>
        /// 批注失去焦点（文字编辑框离开）
        /// </summary>
        public event EventHandler AnnotationLoseFocus;

        /// <summary>
        /// 建了批注、删了批注（发送者为该批注的编辑器）
        /// </summary>
        public event EventHandler AnnotationAdded, AnnotationDeleted;

        public void DoEventAnnotationLoseFocus(BaseAnnotationEditor editor)
        {
            AnnotationsChanged();
            AnnotationLoseFocus?.Invoke(editor, EventArgs.Empty);
        }

        /// <summary>
        /// 在属性表里改选中批注的属性，关闭时写回
        /// </summary>
        public void ShowAnnotationProperties()
        {
            BaseAnnotationEditor editor = ActiveAnnotation;
            if (editor == null)
            {
                return;
            }
            using (Form form = new Form { Text = editor.Properties.Subtype, Width = 360, Height = 480, StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = editor.Properties });
                form.ShowDialog(this);
            }
            editor.Apply();
            AnnotationsChanged();
        }

        /// <summary>
        /// Ctrl+拖动的快速翻页：向上、向左拖为下一页，向下、向右拖为上一页
        /// </summary>
        public void QuickMove(int direction)
        {
            GoToPage(direction == 1 || direction == 3 ? CurrentPage + 1 : CurrentPage - 1);
        }

        /// <summary>
        /// 线型在菜单中的序号：虚线 1–4 为 0–3，实线为 -1
        /// </summary>
        public int GetNumPattern(double[] pattern)
        {
            return pattern == null || pattern.Length == 0 ? -1 : (int)pattern[0] / 2 - 1;
        }
    }
}
