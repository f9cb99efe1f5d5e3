// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: plain geometry values.
// Matrix follows PDF row vectors (x' = a*x + c*y + h, y' = b*x + d*y + v); Translate/Scale/Rotate/Concat put the
// given transform in front: the result first applies the given transform, then this matrix.
using System;

namespace Datalogics.PDFL
{
    public class Point
    {
        public Point()
        {
        }

        public Point(double h, double v)
        {
            H = h;
            V = v;
        }

        public double H { get; set; }
        public double V { get; set; }

        public Point Transform(Matrix m)
        {
            return new Point(m.A * H + m.C * V + m.H, m.B * H + m.D * V + m.V);
        }
    }

    public class Rect
    {
        public Rect()
        {
        }

        public Rect(double llx, double lly, double urx, double ury)
        {
            LLx = llx;
            LLy = lly;
            URx = urx;
            URy = ury;
        }

        public Rect(System.Drawing.Rectangle r) : this(r.Left, r.Top, r.Right, r.Bottom)
        {
        }

        public double LLx { get; set; }
        public double LLy { get; set; }
        public double URx { get; set; }
        public double URy { get; set; }
        public double Left { get { return LLx; } set { LLx = value; } }
        public double Bottom { get { return LLy; } set { LLy = value; } }
        public double Right { get { return URx; } set { URx = value; } }
        public double Top { get { return URy; } set { URy = value; } }
        public double Width => URx - LLx;
        public double Height => URy - LLy;
        public double RoundedWidth => Math.Round(Width);
        public double RoundedHeight => Math.Round(Height);

        /// <summary>四角经矩阵变换后的外接矩形</summary>
        public Rect Transform(Matrix m)
        {
            Point[] p = { new Point(LLx, LLy).Transform(m), new Point(URx, LLy).Transform(m), new Point(LLx, URy).Transform(m), new Point(URx, URy).Transform(m) };
            Rect r = new Rect(p[0].H, p[0].V, p[0].H, p[0].V);
            foreach (Point q in p)
            {
                r.LLx = Math.Min(r.LLx, q.H);
                r.LLy = Math.Min(r.LLy, q.V);
                r.URx = Math.Max(r.URx, q.H);
                r.URy = Math.Max(r.URy, q.V);
            }
            return r;
        }
    }

    public class Matrix
    {
        public Matrix() : this(1, 0, 0, 1, 0, 0)
        {
        }

        public Matrix(double a, double b, double c, double d, double h, double v)
        {
            A = a;
            B = b;
            C = c;
            D = d;
            H = h;
            V = v;
        }

        public double A { get; set; }
        public double B { get; set; }
        public double C { get; set; }
        public double D { get; set; }
        public double H { get; set; }
        public double V { get; set; }

        /// <summary>先施 m，再施本矩阵</summary>
        public Matrix Concat(Matrix m)
        {
            return new Matrix(m.A * A + m.B * C, m.A * B + m.B * D, m.C * A + m.D * C, m.C * B + m.D * D,
                m.H * A + m.V * C + H, m.H * B + m.V * D + V);
        }

        public Matrix Translate(double h, double v)
        {
            return Concat(new Matrix(1, 0, 0, 1, h, v));
        }

        public Matrix Scale(double h, double v)
        {
            return Concat(new Matrix(h, 0, 0, v, 0, 0));
        }

        /// <summary>逆时针旋转（度）；90 的倍数取精确值</summary>
        public Matrix Rotate(double degrees)
        {
            double r = degrees * Math.PI / 180, cos = Math.Cos(r), sin = Math.Sin(r);
            if (degrees % 90 == 0)
            {
                cos = Math.Round(cos);
                sin = Math.Round(sin);
            }
            return Concat(new Matrix(cos, sin, -sin, cos, 0, 0));
        }

        public Matrix Invert()
        {
            double det = A * D - B * C;
            if (det == 0)
            {
                throw new InvalidOperationException("Matrix is not invertible");
            }
            return new Matrix(D / det, -B / det, -C / det, A / det, (C * V - D * H) / det, (B * H - A * V) / det);
        }
    }

    public class Color
    {
        public Color(double r, double g, double b)
        {
            R = r;
            G = g;
            B = b;
        }

        public double R { get; }
        public double G { get; }
        public double B { get; }
    }
}
