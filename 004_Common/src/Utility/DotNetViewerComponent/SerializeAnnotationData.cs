/*
 * Holds one PDF annotation as a flat record of strings, numbers, lists and color bytes, marked
 * [Serializable], and converts it to and from two other forms. CreateData fills a record from a
 * database row by column name, parsing numbers, colors and comma-separated vertex lists; the
 * DataRow constructor reuses it and copies every instance field across by reflection. The
 * AnnotationProperties property rebuilds an annotation description from the flat fields when read,
 * and flattens one back into them when assigned, encoding free-hand strokes as a delimited string.
 * Clone copies the stored properties into a new record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DotNETViewerComponent
{
    /// <summary>
    /// 可序列化的注释标注内容
    /// </summary>
    [Serializable]
    public class SerializeAnnotationData
    {
        /// <summary>
        /// Every property below is a plain accessor over the internal field just above it, so code
        /// in the same assembly may set the fields directly, and copying the fields by reflection,
        /// as the DataRow constructor does, captures the whole state.
        /// </summary>
        internal string sort;
        public string Sort
        {
            get { return sort; }
            set { sort = value; }
        }
        internal string pdfName;
        public string PDFName
        {
            get { return pdfName; }
            set { pdfName = value; }
        }
        internal string pdfPath;
        public string PDFPath
        {
            get { return pdfPath; }
            set { pdfPath = value; }
        }
        /// <summary>
        /// Read from the row and copied by Clone, but not exchanged with AnnotationProperties, so
        /// assigning that property leaves it untouched.
        /// </summary>
        internal string fileHashCode;
        public string FileHashCode
        {
            get { return fileHashCode; }
            set { fileHashCode = value; }
        }
        internal string typeName;
        public string TypeName//划线
        {
            get { return typeName; }
            set { typeName = value; }
        }
        internal string typeContent;
        public string TypeContent//高亮文本
        {
            get { return typeContent; }
            set { typeContent = value; }
        }
        /// <summary>
        /// Zero when the source value is empty; AnnotationProperties exchanges it as a string, so
        /// it passes through ToString and int.Parse on the way.
        /// </summary>
        internal int dataOrder;
        public int DataOrder//添加的时间顺序
        {
            get { return dataOrder; }
            set { dataOrder = value; }
        }
        internal string guiFan;
        public string GuiFan//批注规范
        {
            get { return guiFan; }
            set { guiFan = value; }
        }
        internal string tiaoCi;
        public string TiaoCi//批注条次
        {
            get { return tiaoCi; }
            set { tiaoCi = value; }
        }
        /// <summary>
        /// Defaults to 1, not 0, when the source value is empty, both in CreateData and in the
        /// AnnotationProperties setter; a record from the parameterless constructor still holds 0.
        /// </summary>
        internal int isFromFile;
        public int IsFromFile
        {
            get { return isFromFile; }
            set { isFromFile = value; }
        }
        /// <summary>
        /// PageNum and InIndex are not part of the AnnotationProperties round trip: only
        /// CreateData, the page and index constructor and Clone set them.
        /// </summary>
        internal int pageNum;
        public int PageNum
        {
            get { return pageNum; }
            set { pageNum = value; }
        }
        internal int inIndex;
        public int InIndex
        {
            get { return inIndex; }
            set { inIndex = value; }
        }
        /// <summary>
        /// Second name for inIndex with no field of its own; writing either property changes both,
        /// and the Properties name list has no entry for it.
        /// </summary>
        public int index
        {
            get { return inIndex; }
            set { inIndex = value; }
        }
        internal string subtype;
        public string Subtype
        {
            get { return subtype; }
            set { subtype = value; }
        }
        internal string title;
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        internal string contents;
        public string Contents
        {
            get { return contents; }
            set { contents = value; }
        }
        internal string rtf;
        public string Rtf
        {
            get { return rtf; }
            set { rtf = value; }
        }
        internal string guId;
        public string GuId
        {
            get { return guId; }
            set { guId = value; }
        }
        /// <summary>
        /// Bottom, Left, Right and Top are written onto the rebuilt bounding rectangle by the
        /// AnnotationProperties getter after it has been constructed from LLx, LLy, URx and URy.
        /// </summary>
        internal double bottom;
        public double Bottom
        {
            get { return bottom; }
            set { bottom = value; }
        }
        /// <summary>
        /// Height, Width, RoundedHeight and RoundedWidth are only captured from the rectangle by
        /// the setter, read from the row and copied by Clone; the getter does not use them, so
        /// changing them alone does not alter the rebuilt annotation.
        /// </summary>
        internal double height;
        public double Height
        {
            get { return height; }
            set { height = value; }
        }
        internal double left;
        public double Left
        {
            get { return left; }
            set { left = value; }
        }
        /// <summary>
        /// LLx, LLy, URx and URy are passed in that order to the Rect constructor when the
        /// annotation is rebuilt.
        /// </summary>
        internal double lLx;
        public double LLx
        {
            get { return lLx; }
            set { lLx = value; }
        }
        internal double lLy;
        public double LLy
        {
            get { return lLy; }
            set { lLy = value; }
        }
        internal double right;
        public double Right
        {
            get { return right; }
            set { right = value; }
        }
        internal double roundedHeight;
        public double RoundedHeight
        {
            get { return roundedHeight; }
            set { roundedHeight = value; }
        }
        internal double roundedWidth;
        public double RoundedWidth
        {
            get { return roundedWidth; }
            set { roundedWidth = value; }
        }
        internal double top;
        public double Top
        {
            get { return top; }
            set { top = value; }
        }
        internal double uRx;
        public double URx
        {
            get { return uRx; }
            set { uRx = value; }
        }
        internal double uRy;
        public double URy
        {
            get { return uRy; }
            set { uRy = value; }
        }
        internal double width;
        public double Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// The start and end points are kept as separate H and V numbers and recombined into Point
        /// objects by the getter.
        /// </summary>
        internal double startPoint_H;
        public double StartPoint_H
        {
            get { return startPoint_H; }
            set { startPoint_H = value; }
        }
        internal double startPoint_V;
        public double StartPoint_V
        {
            get { return startPoint_V; }
            set { startPoint_V = value; }
        }
        internal double endPoint_H;
        public double EndPoint_H
        {
            get { return endPoint_H; }
            set { endPoint_H = value; }
        }
        internal double endPoint_V;
        public double EndPoint_V
        {
            get { return endPoint_V; }
            set { endPoint_V = value; }
        }
        /// <summary>
        /// Parallel lists: entry i of Vertices_X and entry i of Vertices_Y together form vertex i.
        /// Both stay null when the row's column is empty, and the getter reads Vertices_Y at every
        /// index of Vertices_X, so Y must be at least as long as X.
        /// </summary>
        internal List<double> vertices_X;
        public List<double> Vertices_X
        {
            get { return vertices_X; }
            set { vertices_X = value; }
        }
        internal List<double> vertices_Y;
        public List<double> Vertices_Y
        {
            get { return vertices_Y; }
            set { vertices_Y = value; }
        }
        /// <summary>
        /// Strokes separated by '#', points within a stroke by '|', and the two coordinates of a
        /// point by ','; for example "1,2|3,4#5,6" holds a two-point stroke and a one-point stroke.
        /// </summary>
        internal string scribbles;
        public string Scribbles
        {
            get { return scribbles; }
            set { scribbles = value; }
        }
        /// <summary>
        /// Each color is kept as four bytes in A, R, G, B order rather than as a Color, and the
        /// getter recombines them with Color.FromArgb.
        /// </summary>
        internal byte foreColor_A;
        public byte ForeColor_A
        {
            get { return foreColor_A; }
            set { foreColor_A = value; }
        }
        internal byte foreColor_R;
        public byte ForeColor_R
        {
            get { return foreColor_R; }
            set { foreColor_R = value; }
        }
        internal byte foreColor_G;
        public byte ForeColor_G
        {
            get { return foreColor_G; }
            set { foreColor_G = value; }
        }
        internal byte foreColor_B;
        public byte ForeColor_B
        {
            get { return foreColor_B; }
            set { foreColor_B = value; }
        }
        internal byte interiorColor_A;
        public byte InteriorColor_A
        {
            get { return interiorColor_A; }
            set { interiorColor_A = value; }
        }
        internal byte interiorColor_R;
        public byte InteriorColor_R
        {
            get { return interiorColor_R; }
            set { interiorColor_R = value; }
        }
        internal byte interiorColor_G;
        public byte InteriorColor_G
        {
            get { return interiorColor_G; }
            set { interiorColor_G = value; }
        }
        internal byte interiorColor_B;
        public byte InteriorColor_B
        {
            get { return interiorColor_B; }
            set { interiorColor_B = value; }
        }
        internal byte textColor_A;
        public byte TextColor_A
        {
            get { return textColor_A; }
            set { textColor_A = value; }
        }
        internal byte textColor_R;
        public byte TextColor_R
        {
            get { return textColor_R; }
            set { textColor_R = value; }
        }
        internal byte textColor_G;
        public byte TextColor_G
        {
            get { return textColor_G; }
            set { textColor_G = value; }
        }
        internal byte textColor_B;
        public byte TextColor_B
        {
            get { return textColor_B; }
            set { textColor_B = value; }
        }
        internal bool hasFill;
        public bool HasFill
        {
            get { return hasFill; }
            set { hasFill = value; }
        }
        internal string fontFace;
        public string FontFace
        {
            get { return fontFace; }
            set { fontFace = value; }
        }
        internal double fontSize;
        public double FontSize
        {
            get { return fontSize; }
            set { fontSize = value; }
        }

        /// <summary>
        /// Property names as strings, each produced by nameof so it equals the property name, e.g.
        /// Properties.PDFName is "PDFName". CreateData instead reads lower-case-first column names
        /// such as "pdfName", and its vertex columns carry a "p" prefix, as in "pvertices_X".
        /// </summary>
        public static class Properties
        {
            public static readonly string Sort = nameof(Sort);
            public static readonly string PDFName = nameof(PDFName);
            public static readonly string PDFPath = nameof(PDFPath);
            public static readonly string FileHashCode = nameof(FileHashCode);
            public static readonly string TypeName = nameof(TypeName);
            public static readonly string TypeContent = nameof(TypeContent);
            public static readonly string DataOrder = nameof(DataOrder);
            public static readonly string GuiFan = nameof(GuiFan);
            public static readonly string TiaoCi = nameof(TiaoCi);
            public static readonly string IsFromFile = nameof(IsFromFile);
            public static readonly string PageNum = nameof(PageNum);
            public static readonly string InIndex = nameof(InIndex);
            public static readonly string Subtype = nameof(Subtype);
            public static readonly string Title = nameof(Title);
            public static readonly string Contents = nameof(Contents);
            public static readonly string Rtf = nameof(Rtf);
            public static readonly string GuId = nameof(GuId);
            public static readonly string Bottom = nameof(Bottom);

            public static readonly string Height = nameof(Height);
            public static readonly string Left = nameof(Left);
            public static readonly string LLx = nameof(LLx);
            public static readonly string LLy = nameof(LLy);
            public static readonly string Right = nameof(Right);
            public static readonly string RoundedHeight = nameof(RoundedHeight);
            public static readonly string RoundedWidth = nameof(RoundedWidth);
            public static readonly string Top = nameof(Top);
            public static readonly string URx = nameof(URx);
            public static readonly string URy = nameof(URy);
            public static readonly string Width = nameof(Width);
            public static readonly string StartPoint_H = nameof(StartPoint_H);
            public static readonly string StartPoint_V = nameof(StartPoint_V);
            public static readonly string EndPoint_H = nameof(EndPoint_H);
            public static readonly string EndPoint_V = nameof(EndPoint_V);
            public static readonly string Vertices_X = nameof(Vertices_X);
            public static readonly string Vertices_Y = nameof(Vertices_Y);
            public static readonly string Scribbles = nameof(Scribbles);
            public static readonly string ForeColor_A = nameof(ForeColor_A);
            public static readonly string ForeColor_R = nameof(ForeColor_R);
            public static readonly string ForeColor_G = nameof(ForeColor_G);
            public static readonly string ForeColor_B = nameof(ForeColor_B);
            public static readonly string InteriorColor_A = nameof(InteriorColor_A);
            public static readonly string InteriorColor_R = nameof(InteriorColor_R);
            public static readonly string InteriorColor_G = nameof(InteriorColor_G);
            public static readonly string InteriorColor_B = nameof(InteriorColor_B);
            public static readonly string TextColor_A = nameof(TextColor_A);
            public static readonly string TextColor_R = nameof(TextColor_R);
            public static readonly string TextColor_G = nameof(TextColor_G);
            public static readonly string TextColor_B = nameof(TextColor_B);
            public static readonly string HasFill = nameof(HasFill);
            public static readonly string FontFace = nameof(FontFace);
            public static readonly string FontSize = nameof(FontSize);
        }

        /// <summary>
        /// A null row yields a record with default values, with IsFromFile 0 rather than 1. Every
        /// named column must exist in the row's table, or the DataRow indexer throws. Each cell
        /// goes through ToString and Trim, so a DBNull cell becomes an empty string: that is
        /// accepted for text columns, dataOrder, isFromFile and the vertex columns, but makes the
        /// int, double, byte and bool parsing of the other columns throw.
        /// </summary>
        public static SerializeAnnotationData CreateData(DataRow dr)
        {
            var serializeAnnotationData = new SerializeAnnotationData();
            if (dr != null)
            {
                serializeAnnotationData.Sort = dr["sort"].ToString().Trim();
                serializeAnnotationData.PDFName = dr["pdfName"].ToString().Trim();
                serializeAnnotationData.PDFPath = dr["pdfPath"].ToString().Trim();
                serializeAnnotationData.FileHashCode= dr["fileHashCode"].ToString().Trim();
                serializeAnnotationData.TypeName = dr["typeName"].ToString().Trim();
                serializeAnnotationData.TypeContent = dr["typeContent"].ToString().Trim();
                // An empty dataOrder becomes 0; otherwise the trimmed text is parsed, e.g. " 7 "
                // gives 7.
                serializeAnnotationData.DataOrder = string.IsNullOrEmpty(dr["dataOrder"].ToString().Trim()) ? 0 : int.Parse(dr["dataOrder"].ToString().Trim());
                serializeAnnotationData.GuiFan = dr["guiFan"].ToString().Trim();
                serializeAnnotationData.TiaoCi = dr["tiaoCi"].ToString().Trim();
                // An empty isFromFile becomes 1, the same default the AnnotationProperties setter
                // uses.
                serializeAnnotationData.IsFromFile = string.IsNullOrEmpty(dr["isFromFile"].ToString().Trim()) ? 1 : int.Parse(dr["isFromFile"].ToString().Trim());
                // pageNum and inIndex have no empty fallback, so a blank cell throws
                // FormatException.
                serializeAnnotationData.PageNum = int.Parse(dr["pageNum"].ToString().Trim());
                serializeAnnotationData.InIndex = int.Parse(dr["inIndex"].ToString().Trim());
                serializeAnnotationData.Subtype = dr["subtype"].ToString().Trim();
                serializeAnnotationData.Title = dr["title"].ToString().Trim();
                serializeAnnotationData.Contents = dr["contents"].ToString().Trim();
                serializeAnnotationData.Rtf = dr["rtf"].ToString().Trim();
                // Rewrites one fixed host name in the stored RTF to its replacement, then one
                // fixed IP address; string.Replace is ordinal and case-sensitive here, so other
                // spellings stay unchanged. Both rewrites run on each load, and the record keeps
                // the rewritten text.
                serializeAnnotationData.Rtf = serializeAnnotationData.Rtf.Replace("cloudfile-a.example", "cloudfile-b.example");
                serializeAnnotationData.Rtf = serializeAnnotationData.Rtf.Replace("203.0.113.10", "203.0.113.20");//图片路径存储有些用的IP形式
                serializeAnnotationData.GuId = dr["guId"].ToString().Trim();
                // double.Parse without a culture argument uses the current thread culture, so
                // these columns must be stored in that culture's number format.
                serializeAnnotationData.Bottom = double.Parse(dr["bottom"].ToString().Trim());
                serializeAnnotationData.Height = double.Parse(dr["height"].ToString().Trim());
                serializeAnnotationData.Left = double.Parse(dr["left"].ToString().Trim());
                serializeAnnotationData.LLx = double.Parse(dr["lLx"].ToString().Trim());
                serializeAnnotationData.LLy = double.Parse(dr["lLy"].ToString().Trim());
                serializeAnnotationData.Right = double.Parse(dr["right"].ToString().Trim());
                serializeAnnotationData.RoundedHeight = double.Parse(dr["roundedHeight"].ToString().Trim());
                serializeAnnotationData.RoundedWidth = double.Parse(dr["roundedWidth"].ToString().Trim());
                serializeAnnotationData.Top = double.Parse(dr["top"].ToString().Trim());
                serializeAnnotationData.URx = double.Parse(dr["uRx"].ToString().Trim());
                serializeAnnotationData.URy = double.Parse(dr["uRy"].ToString().Trim());
                serializeAnnotationData.Width = double.Parse(dr["width"].ToString().Trim());
                serializeAnnotationData.StartPoint_H = double.Parse(dr["startPoint_H"].ToString().Trim());
                serializeAnnotationData.StartPoint_V = double.Parse(dr["startPoint_V"].ToString().Trim());
                serializeAnnotationData.EndPoint_H = double.Parse(dr["endPoint_H"].ToString().Trim());
                serializeAnnotationData.EndPoint_V = double.Parse(dr["endPoint_V"].ToString().Trim());

                // Vertex columns hold comma-separated numbers, e.g. "10,20.5,30" gives [10, 20.5,
                // 30]; an empty column leaves the list null. Each piece is parsed as it stands, so
                // an empty piece such as the one in "1,,2" throws.
                string _pvertices_X = dr["pvertices_X"].ToString().Trim();
                string _pvertices_Y = dr["pvertices_Y"].ToString().Trim();
                if (!string.IsNullOrEmpty(_pvertices_X))
                {
                    serializeAnnotationData.Vertices_X = new List<double>();
                    foreach (string x in _pvertices_X.Split(','))
                    {
                        serializeAnnotationData.Vertices_X.Add(double.Parse(x));
                    }
                }
                if (!string.IsNullOrEmpty(_pvertices_Y))
                {
                    serializeAnnotationData.Vertices_Y = new List<double>();
                    foreach (string y in _pvertices_Y.Split(','))
                    {
                        serializeAnnotationData.Vertices_Y.Add(double.Parse(y));
                    }
                }
                serializeAnnotationData.Scribbles = dr["scribbles"].ToString().Trim();
                // byte.Parse throws OverflowException for values above 255 and FormatException for
                // blank cells.
                serializeAnnotationData.ForeColor_A = byte.Parse(dr["foreColor_A"].ToString().Trim());
                serializeAnnotationData.ForeColor_R = byte.Parse(dr["foreColor_R"].ToString().Trim());
                serializeAnnotationData.ForeColor_G = byte.Parse(dr["foreColor_G"].ToString().Trim());
                serializeAnnotationData.ForeColor_B = byte.Parse(dr["foreColor_B"].ToString().Trim());
                serializeAnnotationData.InteriorColor_A = byte.Parse(dr["interiorColor_A"].ToString().Trim());
                serializeAnnotationData.InteriorColor_R = byte.Parse(dr["interiorColor_R"].ToString().Trim());
                serializeAnnotationData.InteriorColor_G = byte.Parse(dr["interiorColor_G"].ToString().Trim());
                serializeAnnotationData.InteriorColor_B = byte.Parse(dr["interiorColor_B"].ToString().Trim());
                serializeAnnotationData.TextColor_A = byte.Parse(dr["textColor_A"].ToString().Trim());
                serializeAnnotationData.TextColor_R = byte.Parse(dr["textColor_R"].ToString().Trim());
                serializeAnnotationData.TextColor_G = byte.Parse(dr["textColor_G"].ToString().Trim());
                serializeAnnotationData.TextColor_B = byte.Parse(dr["textColor_B"].ToString().Trim());
                // bool.Parse accepts "True" or "False" in any letter case and throws on anything
                // else, including an empty cell.
                serializeAnnotationData.HasFill = bool.Parse(dr["hasFill"].ToString().Trim());
                serializeAnnotationData.FontFace = dr["fontFace"].ToString().Trim();
                serializeAnnotationData.FontSize = double.Parse(dr["fontSize"].ToString().Trim());
            }
            return serializeAnnotationData;
        }

        /// <summary>
        /// Leaves every field at its default; CreateData and Clone start from this and then assign
        /// the properties they copy.
        /// </summary>
        public SerializeAnnotationData()
        { }

        /// <summary>
        /// 由批注数据库的一行构造（与 CreateData 读取相同的列）
        /// </summary>
        public SerializeAnnotationData(DataRow dr)
        {
            // Builds a temporary record with CreateData and then copies each instance field,
            // public or not, onto this object, so the result matches CreateData, including its
            // exceptions and null-row defaults. Values are copied as they are, so the vertex lists
            // become this object's own once the temporary is dropped.
            SerializeAnnotationData data = CreateData(dr);
            foreach (FieldInfo field in typeof(SerializeAnnotationData).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                field.SetValue(this, field.GetValue(data));
            }
        }

        /// <summary>
        /// Creates a highlight entry that carries only a type name and content; both file fields
        /// are null, and geometry and colors stay at their defaults.
        /// </summary>
        public SerializeAnnotationData(string atype, string content)
        {
            PDFName = null;
            PDFPath = null;
            Subtype = "Highlight";
            TypeName = atype;
            TypeContent = content;
        }

        /// <summary>
        /// Stores the page and position, which AnnotationProperties does not carry, then flattens
        /// the annotation through the property setter; assigning through index writes inIndex. The
        /// guid argument is assigned last, so it replaces the GuId the setter copied from
        /// annotationProperties.
        /// </summary>
        public SerializeAnnotationData(int pageNum, int index, AnnotationProperties annotationProperties, string guid)
        {
            PageNum = pageNum;
            this.index = index;
            AnnotationProperties = annotationProperties;
            GuId = guid;
        }

        /// <summary>
        /// Flattens the annotation only; PageNum, InIndex and FileHashCode stay at their defaults.
        /// </summary>
        public SerializeAnnotationData(AnnotationProperties annotationProperties)
        {
            AnnotationProperties = annotationProperties;
        }

        /// <summary>
        /// Not stored: each read builds a new AnnotationProperties from the flat fields, and each
        /// assignment copies the given object's values into them. A change made to a returned
        /// object therefore has no effect here until that object is assigned back.
        /// </summary>
        public AnnotationProperties AnnotationProperties
        {
            get
            {
                // Subtype goes to the constructor; every other value is assigned afterwards.
                var annotationProperties = new AnnotationProperties(Subtype);
                annotationProperties.Title = Title;
                annotationProperties.Contents = Contents;
                // Rect is built from the stored corners; the edge values assigned further down are
                // applied on top of it.
                var x = new Datalogics.PDFL.Rect(LLx, LLy, URx, URy);

                var boundingRect = x;

                annotationProperties.BoundingRect = boundingRect;
                annotationProperties.TypeName = TypeName;
                annotationProperties.TypeContent = TypeContent;
                annotationProperties.DataOrder = DataOrder.ToString();
                annotationProperties.TiaoCi = TiaoCi;
                annotationProperties.GuiFan = GuiFan;
                annotationProperties.Sort = Sort;
                annotationProperties.IsFromFile = IsFromFile.ToString();
                annotationProperties.FileName = PDFName;
                annotationProperties.FullFileName = PDFPath;
                annotationProperties.Rtf = Rtf;
                annotationProperties.GuId = GuId;
                // These come after the Rect construction, so if the edge fields and corner fields
                // disagree, the edge assignments are the last ones made to the rectangle.
                annotationProperties.BoundingRect.Bottom = Bottom;
                annotationProperties.BoundingRect.Left = Left;
                annotationProperties.BoundingRect.Right = Right;
                annotationProperties.BoundingRect.Top = Top;

                annotationProperties.StartPoint = new Datalogics.PDFL.Point(StartPoint_H, StartPoint_V);
                annotationProperties.EndPoint = new Datalogics.PDFL.Point(EndPoint_H, EndPoint_V);
                // Vertices is set only when Vertices_X has entries; each point pairs Vertices_X[i]
                // with Vertices_Y[i], e.g. X [1, 3] and Y [2, 4] give points (1, 2) and (3, 4).
                System.Collections.Generic.IList<Datalogics.PDFL.Point> vertices = new System.Collections.Generic.List<Datalogics.PDFL.Point>();
                if (Vertices_X != null && Vertices_X.Count > 0)
                {
                    for (int i = 0;i < Vertices_X.Count;i++)
                    {
                        vertices.Add(new Datalogics.PDFL.Point(Vertices_X[i], Vertices_Y[i]));
                    }
                    annotationProperties.Vertices = vertices;
                }
                if (!string.IsNullOrEmpty(Scribbles))
                {
                    // Splits the string into strokes at '#', points at '|' and coordinates at ','.
                    // Pieces with fewer than two parts, or with an empty first or second
                    // coordinate, are dropped, so "1,2|3,4#5,6" gives strokes [(1,2),(3,4)] and
                    // [(5,6)]. The coordinates are parsed with the current culture.
                    var listpoints = Scribbles.Split('#')
                        .Select(listPoint => listPoint.Split('|')
                                .Select(point => point.Split(','))
                                .Where(pointXy => pointXy.Length > 1)
                                .Where(pointXy => !string.IsNullOrEmpty(pointXy[0]) && !string.IsNullOrEmpty(pointXy[1]))
                                .Select(pointXy => new Datalogics.PDFL.Point(double.Parse(pointXy[0]), double.Parse(pointXy[1])))
                                .ToList()).Cast<IList<Datalogics.PDFL.Point>>().ToList();

                    annotationProperties.Scribbles = listpoints;
                }
                // Each color is rebuilt from its four stored bytes in A, R, G, B order.
                annotationProperties.ForeColor = Color.FromArgb(ForeColor_A, ForeColor_R, ForeColor_G, ForeColor_B);
                annotationProperties.InteriorColor = Color.FromArgb(InteriorColor_A, InteriorColor_R, InteriorColor_G, InteriorColor_B);
                annotationProperties.TextColor = Color.FromArgb(TextColor_A, TextColor_R, TextColor_G, TextColor_B);
                annotationProperties.HasFill = HasFill;
                annotationProperties.FontFace = FontFace;
                annotationProperties.FontSize = FontSize;
                return annotationProperties;
            }
            set
            {
                // value is read directly, including its BoundingRect, StartPoint, EndPoint and
                // colors, so it must not be null.
                Subtype = value.Subtype;
                Title = value.Title;
                Contents = value.Contents;
                Sort = value.Sort;
                // An empty IsFromFile string becomes 1 and an empty DataOrder string becomes 0,
                // the same defaults CreateData uses; non-numeric text makes int.Parse throw.
                IsFromFile = string.IsNullOrEmpty(value.IsFromFile) ? 1 : int.Parse(value.IsFromFile);
                DataOrder = !string.IsNullOrEmpty(value.DataOrder) ? int.Parse(value.DataOrder) : 0;
                TypeName = value.TypeName;
                TypeContent = value.TypeContent;
                GuiFan = value.GuiFan;
                TiaoCi = value.TiaoCi;
                PDFName = value.FileName;
                PDFPath = value.FullFileName;
                Rtf = value.Rtf;
                GuId = value.GuId;
                // All eight rectangle measures are captured, though the getter rebuilds the
                // rectangle from the corners and the four edges only.
                Bottom = value.BoundingRect.Bottom;
                Height = value.BoundingRect.Height;
                Left = value.BoundingRect.Left;
                LLx = value.BoundingRect.LLx;
                LLy = value.BoundingRect.LLy;
                Right = value.BoundingRect.Right;
                RoundedHeight = value.BoundingRect.RoundedHeight;
                RoundedWidth = value.BoundingRect.RoundedWidth;
                Top = value.BoundingRect.Top;
                URx = value.BoundingRect.URx;
                URy = value.BoundingRect.URy;
                Width = value.BoundingRect.Width;
                StartPoint_H = value.StartPoint.H;
                StartPoint_V = value.StartPoint.V;
                EndPoint_H = value.EndPoint.H;
                EndPoint_V = value.EndPoint.V;
                // Vertices are split into the two parallel lists only when present; a null or
                // empty list leaves Vertices_X and Vertices_Y holding whatever they held before.
                var vertices = value.Vertices;
                if (vertices != null && vertices.Count > 0)
                {
                    Vertices_X = new List<double>();
                    Vertices_Y = new List<double>();
                    foreach (var vertice in vertices)
                    {
                        Vertices_X.Add(vertice.H);
                        Vertices_Y.Add(vertice.V);
                    }
                }
                // Scribbles are encoded again from an empty string: each point appends H, ',' and
                // V followed by '|', and at the end of each stroke the last '|' becomes '#'. For
                // strokes [(1,2),(3,4)] and [(5,6)] the text goes "1,2|3,4|" to "1,2|3,4#", then
                // to "1,2|3,4#5,6#". With no strokes, the previous string is kept.
                var scribbles = value.Scribbles;
                if (scribbles != null && scribbles.Count > 0)
                {
                    Scribbles = string.Empty;
                    foreach (var points in scribbles)
                    {
                        var vertices1 = new List<KeyValuePair<double, double>>();
                        foreach (var vertice1 in points)
                        {
                            vertices1.Add(new KeyValuePair<double, double>(vertice1.H, vertice1.V));
                            Scribbles = Scribbles + vertice1.H + "," + vertice1.V + "|";
                        }
                        Scribbles = Scribbles.Substring(0, Scribbles.Length - 1) + "#";
                    }
                }
                // Each color is split into its A, R, G and B bytes for the flat fields.
                ForeColor_A = value.ForeColor.A;
                ForeColor_R = value.ForeColor.R;
                ForeColor_G = value.ForeColor.G;
                ForeColor_B = value.ForeColor.B;
                InteriorColor_A = value.InteriorColor.A;
                InteriorColor_R = value.InteriorColor.R;
                InteriorColor_G = value.InteriorColor.G;
                InteriorColor_B = value.InteriorColor.B;
                TextColor_A = value.TextColor.A;
                TextColor_R = value.TextColor.R;
                TextColor_G = value.TextColor.G;
                TextColor_B = value.TextColor.B;
                HasFill = value.HasFill;
                FontFace = value.FontFace;
                FontSize = value.FontSize;
            }
        }

        /// <summary>
        /// Copies each stored property into a new record. Strings are immutable, but the vertex
        /// lists are assigned by reference, so adding to Vertices_X or Vertices_Y through one
        /// record changes the other as well, while assigning a new list to one record does not.
        /// </summary>
        public SerializeAnnotationData Clone()
        {
            var data = new SerializeAnnotationData();
            data.Sort = Sort;
            data.PDFName = PDFName;
            data.PDFPath = PDFPath;
            data.FileHashCode = FileHashCode;
            data.TypeName = TypeName;
            data.TypeContent = TypeContent;
            data.DataOrder = DataOrder;
            data.GuiFan = GuiFan;
            data.TiaoCi = TiaoCi;
            data.IsFromFile = IsFromFile;
            data.PageNum = PageNum;
            data.InIndex = InIndex;
            data.Subtype = Subtype;
            data.Title = Title;
            data.Contents = Contents;
            data.Rtf = Rtf;
            data.Rtf = Rtf;
            data.GuId = GuId;
            data.Bottom = Bottom;
            data.Height = Height;
            data.Left = Left;
            data.LLx = LLx;
            data.LLy = LLy;
            data.Right = Right;
            data.RoundedHeight = RoundedHeight;
            data.RoundedWidth = RoundedWidth;
            data.Top = Top;
            data.URx = URx;
            data.URy = URy;
            data.Width = Width;
            data.StartPoint_H = StartPoint_H;
            data.StartPoint_V = StartPoint_V;
            data.EndPoint_H = EndPoint_H;
            data.EndPoint_V = EndPoint_V;
            data.Vertices_X = Vertices_X;
            data.Vertices_Y = Vertices_Y;
            data.Scribbles = Scribbles;
            data.ForeColor_A = ForeColor_A;
            data.ForeColor_R = ForeColor_R;
            data.ForeColor_G = ForeColor_G;
            data.ForeColor_B = ForeColor_B;
            data.InteriorColor_A = InteriorColor_A;
            data.InteriorColor_R = InteriorColor_R;
            data.InteriorColor_G = InteriorColor_G;
            data.InteriorColor_B = InteriorColor_B;
            data.TextColor_A = TextColor_A;
            data.TextColor_R = TextColor_R;
            data.TextColor_G = TextColor_G;
            data.TextColor_B = TextColor_B;
            data.HasFill = HasFill;
            data.FontFace = FontFace;
            data.FontSize = FontSize;
            return data;
        }
    }
}
