namespace DotNETViewerComponent
{
    /// <summary>
    /// 坐标变换
    /// </summary>
    public static class Utils
    {
        public static Datalogics.PDFL.Rect Transform(Datalogics.PDFL.Rect rect, Datalogics.PDFL.Matrix matrix)
        {
            return rect.Transform(matrix);
        }

        public static Datalogics.PDFL.Point Transform(System.Drawing.Point point, Datalogics.PDFL.Matrix matrix)
        {
            return new Datalogics.PDFL.Point(point.X, point.Y).Transform(matrix);
        }
    }
}
