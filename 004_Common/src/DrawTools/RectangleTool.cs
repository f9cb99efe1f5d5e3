namespace DrawTools
{
    /// <summary>
    /// 矩形工具：按下处起画矩形，拖动时拉动右下角（即 ViewerDrawTools.ResizeTool）
    /// </summary>
    internal class RectangleTool : ViewerDrawTools.ResizeTool
    {
    }
}
