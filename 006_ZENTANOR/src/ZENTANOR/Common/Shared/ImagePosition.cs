namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 图像位置。
    /// </summary>
    public enum ImagePosition
    {
        /// <summary>
        /// 左上。
        /// </summary>
        LeftTop = 0,

        /// <summary>
        /// 左下。
        /// </summary>
        LeftBottom = 1,

        /// <summary>
        /// 右上。
        /// </summary>
        RightTop = 2,

        /// <summary>
        /// 右下。
        /// </summary>
        RigthBottom = 3,

        /// <summary>
        /// 上中。
        /// </summary>
        TopMiddle = 4,

        /// <summary>
        /// 下中。
        /// </summary>
        BottomMiddle = 5,

        /// <summary>
        /// 中间。
        /// </summary>
        Center = 6
    }
}
