using System.Collections.Generic;
using System.Drawing;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 一个批注的属性；改动时引发 Update
    /// </summary>
    public class AnnotationProperties
    {
        public delegate void UpdateCallback(object sender);

        public event UpdateCallback Update;

        private Color _foreColor = Color.Red;
        private Color _interiorColor = Color.White;
        private double _lineWidth = 1;
        private double _fontSize = 12;
        private string _contents;
        private double[] _dashPattern;

        public AnnotationProperties(string subtype)
        {
            Subtype = subtype;
            Solid = true;
            ShowBorder = true;
            TextColor = Color.Black;
            FontFace = "宋体";
            BoundingRect = new Datalogics.PDFL.Rect();
            StartPoint = new Datalogics.PDFL.Point();
            EndPoint = new Datalogics.PDFL.Point();
            DashPattern = new double[0];
        }

        private void Changed()
        {
            Update?.Invoke(this);
        }

        public string Subtype { get; set; }
        public string Title { get; set; }
        public string Contents { get { return _contents; } set { _contents = value; Changed(); } }
        public Datalogics.PDFL.Rect BoundingRect { get; set; }
        public Datalogics.PDFL.Point StartPoint { get; set; }
        public Datalogics.PDFL.Point EndPoint { get; set; }
        public IList<Datalogics.PDFL.Point> Vertices { get; set; }
        public IList<IList<Datalogics.PDFL.Point>> Scribbles { get; set; }
        public Color ForeColor { get { return _foreColor; } set { _foreColor = value; Changed(); } }
        public Color InteriorColor { get { return _interiorColor; } set { _interiorColor = value; Changed(); } }
        public Color TextColor { get; set; }
        public bool HasFill { get; set; }
        public string FontFace { get; set; }
        public double FontSize { get { return _fontSize; } set { _fontSize = value; Changed(); } }
        public double LineWidth { get { return _lineWidth; } set { _lineWidth = value; Changed(); } }
        public bool Solid { get; set; }
        public double[] DashPattern { get { return _dashPattern; } set { _dashPattern = value; Changed(); } }
        public bool ShowBorder { get; set; }
        public bool IsAutoSize { get; set; }
        public string TypeName { get; set; }
        public string TypeContent { get; set; }
        public string DataOrder { get; set; }
        public string TiaoCi { get; set; }
        public string GuiFan { get; set; }
        public string Sort { get; set; }
        public string IsFromFile { get; set; }
        public string FileName { get; set; }
        public string FullFileName { get; set; }
        public string Rtf { get; set; }
        public string GuId { get; set; }
    }
}
