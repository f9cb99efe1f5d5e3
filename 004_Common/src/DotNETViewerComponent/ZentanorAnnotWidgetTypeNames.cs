namespace DotNETViewerComponent
{
    /// <summary>
    /// 批注类型名（PDF 批注的 Subtype）
    /// </summary>
    public static class ZentanorAnnotWidgetTypeNames
    {
        public const string FreeText = "FreeText";
        public const string Circle = "Circle";
        public const string Line = "Line";
        public const string Rect = "Square";
        public const string Sign = "Widget";
        public const string Drawing = "Ink";
        public const string Distance = "PolyLine";
    }
}
