namespace ZENTANOR.Common
{
    /// <summary>
    /// 混淆器字符串表（原表缺失）：按 id 取字符串，数据在 SHUTdOqqR7.txt（嵌入资源）；表中没有的 id 抛出异常
    /// </summary>
    internal static class SHUTdOqqR7
    {
        private static readonly ObfuscatedStringData data = new ObfuscatedStringData("SHUTdOqqR7.txt");

        internal static string Q4cPAlMUHc(int id)
        {
            return data.Get(id);
        }
    }
}
