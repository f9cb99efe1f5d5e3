namespace DotNETViewerComponent
{
    /// <summary>
    /// 命中测试的结果：命中的部位与命中的控制点
    /// </summary>
    public class Hit
    {
        public HitFlags flags;
        public GuideRect guide;

        public Hit(HitFlags flags, GuideRect guide)
        {
            this.flags = flags;
            this.guide = guide;
        }
    }
}
