namespace MrIsxht7E1OaQ8eH4VF
{
    /// <summary>
    /// 混淆器运行时初始化：字符串表按需加载，这里无事可做
    /// </summary>
    internal static class Wtt10TtPQrykupIK7Yn
    {
        internal static void pXcpi8yz4Ogd7()
        {
        }
    }
}
