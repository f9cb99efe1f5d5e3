using System;
using System.Collections.Generic;
using System.Linq;
using PDFL = Datalogics.PDFL;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 编辑一个 PDF 批注：批注、所在页、序号与属性；八个缩放控制点、命中测试、平移与缩放。
    /// 属性改动（Update）即写回批注
    /// </summary>
    public class BaseAnnotationEditor
    {
        /// <summary>
        /// 控制点的命中半径（PDF 点）
        /// </summary>
        private const double Tolerance = 4;

        private static readonly GuideLayout[] Layouts = { GuideLayout.NW, GuideLayout.NE, GuideLayout.SE, GuideLayout.SW, GuideLayout.N, GuideLayout.E, GuideLayout.S, GuideLayout.W };

        public BaseAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index)
        {
            Annotation = annotation;
            Page = page;
            Index = index;
            Properties = ReadProperties(annotation);
            Properties.Update += sender => Apply();
        }

        /// <summary>
        /// 按批注类型建编辑器
        /// </summary>
        public static BaseAnnotationEditor Create(PDFL.Annotation annotation, PDFL.Page page, int index)
        {
            switch (annotation.Subtype)
            {
                case FreeTextAnnotationEditor.ANNOT_TYPE: return new FreeTextAnnotationEditor(annotation, page, index);
                case LineAnnotationEditor.ANNOT_TYPE: return new LineAnnotationEditor(annotation, page, index);
                case PolyLineAnnotationEditor.ANNOT_TYPE: return new PolyLineAnnotationEditor(annotation, page, index);
                case SquareAnnotationEditor.ANNOT_TYPE: return new SquareAnnotationEditor(annotation, page, index);
                case LinkAnnotationEditor.ANNOT_TYPE: return new LinkAnnotationEditor(annotation, page, index);
                default: return new BaseAnnotationEditor(annotation, page, index);
            }
        }

        public PDFL.Annotation Annotation { get; private set; }

        public PDFL.Page Page { get; private set; }

        public int Index { get; set; }

        public AnnotationProperties Properties { get; private set; }

        public static System.Drawing.Color ToColor(PDFL.Color c)
        {
            return System.Drawing.Color.FromArgb((int)Math.Round(c.R * 255), (int)Math.Round(c.G * 255), (int)Math.Round(c.B * 255));
        }

        public static PDFL.Color ToPdfColor(System.Drawing.Color c)
        {
            return new PDFL.Color(c.R / 255d, c.G / 255d, c.B / 255d);
        }

        private static AnnotationProperties ReadProperties(PDFL.Annotation a)
        {
            AnnotationProperties p = new AnnotationProperties(a.Subtype);
            p.Title = a.Title;
            p.Contents = a.Contents;
            p.BoundingRect = a.Rect;
            if (a.Color != null)
            {
                p.ForeColor = ToColor(a.Color);
            }
            p.LineWidth = a.Width;
            p.DashPattern = a.DashPattern.ToArray();
            p.Solid = p.DashPattern.Length == 0;
            p.HasFill = a.InteriorColor != null;
            if (p.HasFill)
            {
                p.InteriorColor = ToColor(a.InteriorColor);
            }
            if (a is PDFL.LineAnnotation)
            {
                p.StartPoint = ((PDFL.LineAnnotation)a).StartPoint;
                p.EndPoint = ((PDFL.LineAnnotation)a).EndPoint;
            }
            if (a is PDFL.PolyLineAnnotation)
            {
                p.Vertices = ((PDFL.PolyLineAnnotation)a).Vertices;
            }
            if (a is PDFL.InkAnnotation)
            {
                PDFL.InkAnnotation ink = (PDFL.InkAnnotation)a;
                p.Scribbles = Enumerable.Range(0, ink.NumScribbles).Select(ink.GetScribble).ToList();
            }
            return p;
        }

        /// <summary>
        /// 把属性写回批注并重写外观
        /// </summary>
        public void Apply()
        {
            AnnotationFactory.Write(Annotation, Properties);
        }

        /// <summary>
        /// 控制点：四角（西北、东北、东南、西南）与四边中点（北、东、南、西）
        /// </summary>
        public GuideRect[] Guides
        {
            get
            {
                PDFL.Rect r = Properties.BoundingRect;
                return Layouts.Select(l => new GuideRect(new PDFL.Point(
                    (l & GuideLayout.W) != 0 ? r.LLx : (l & GuideLayout.E) != 0 ? r.URx : (r.LLx + r.URx) / 2,
                    (l & GuideLayout.S) != 0 ? r.LLy : (l & GuideLayout.N) != 0 ? r.URy : (r.LLy + r.URy) / 2), l)).ToArray();
            }
        }

        public virtual Hit TestHit(PDFL.Point point)
        {
            foreach (GuideRect guide in Guides)
            {
                if (Math.Abs(guide.Location.H - point.H) <= Tolerance && Math.Abs(guide.Location.V - point.V) <= Tolerance)
                {
                    return new Hit(HitFlags.GuideHit | HitFlags.RectHit, guide);
                }
            }
            PDFL.Rect r = Properties.BoundingRect;
            double d = Math.Max(Tolerance, Properties.LineWidth);
            if (point.H < r.LLx - d || point.H > r.URx + d || point.V < r.LLy - d || point.V > r.URy + d)
            {
                return new Hit(HitFlags.NoHit, null);
            }
            bool border = point.H < r.LLx + d || point.H > r.URx - d || point.V < r.LLy + d || point.V > r.URy - d;
            return new Hit(border ? HitFlags.BorderHit | HitFlags.RectHit : HitFlags.RectHit, null);
        }

        /// <summary>
        /// 按矩阵变换批注（外框、线端点、顶点、笔迹）
        /// </summary>
        public void Transform(PDFL.Matrix matrix)
        {
            AnnotationProperties p = Properties;
            p.BoundingRect = p.BoundingRect.Transform(matrix);
            p.StartPoint = p.StartPoint.Transform(matrix);
            p.EndPoint = p.EndPoint.Transform(matrix);
            if (p.Vertices != null)
            {
                p.Vertices = p.Vertices.Select(v => v.Transform(matrix)).ToList();
            }
            if (p.Scribbles != null)
            {
                p.Scribbles = p.Scribbles.Select(s => (IList<PDFL.Point>)s.Select(v => v.Transform(matrix)).ToList()).ToList();
            }
            Apply();
        }

        /// <summary>
        /// 把控制点拉到 position：外框随之缩放，返回缩放后的同一控制点
        /// </summary>
        public GuideRect MoveGuide(GuideRect guide, PDFL.Point position)
        {
            PDFL.Rect r = Properties.BoundingRect;
            double l = r.LLx, b = r.LLy, rt = r.URx, t = r.URy;
            if ((guide.Layout & GuideLayout.W) != 0) l = Math.Min(position.H, rt - 1);
            if ((guide.Layout & GuideLayout.E) != 0) rt = Math.Max(position.H, l + 1);
            if ((guide.Layout & GuideLayout.S) != 0) b = Math.Min(position.V, t - 1);
            if ((guide.Layout & GuideLayout.N) != 0) t = Math.Max(position.V, b + 1);
            Transform(DocumentView.RectToRect(r, new PDFL.Rect(l, b, rt, t)));
            return Guides.First(g => g.Layout == guide.Layout);
        }
    }

    /// <summary>
    /// 文字批注的编辑
    /// </summary>
    public class FreeTextAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "FreeText";

        public FreeTextAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }
    }

    /// <summary>
    /// 直线批注的编辑
    /// </summary>
    public class LineAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "Line";

        public LineAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }
    }

    /// <summary>
    /// 折线（测距）批注的编辑
    /// </summary>
    public class PolyLineAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "PolyLine";

        public PolyLineAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }
    }

    /// <summary>
    /// 矩形批注的编辑
    /// </summary>
    public class SquareAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "Square";

        public SquareAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }
    }

    /// <summary>
    /// 链接的编辑（Ctrl+单击跟随链接）
    /// </summary>
    public class LinkAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "Link";

        public LinkAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }
    }

    /// <summary>
    /// 成组选中的批注
    /// </summary>
    public class GroupAnnotationEditor : BaseAnnotationEditor
    {
        public const string ANNOT_TYPE = "Group";

        private readonly List<BaseAnnotationEditor> _members = new List<BaseAnnotationEditor>();

        public GroupAnnotationEditor(PDFL.Annotation annotation, PDFL.Page page, int index) : base(annotation, page, index)
        {
        }

        public List<BaseAnnotationEditor> Members
        {
            get { return _members; }
        }

        public bool Contains(BaseAnnotationEditor editor)
        {
            return _members.Contains(editor);
        }
    }
}
