/// <summary>
/// 混淆器字符串类（原表缺失）：DevExpress 中文界面文字，与 ObfuscatedStrings.StringTable 共用 DevExpressStrings.txt（嵌入资源）；
/// 表中没有的 id 抛出异常
/// </summary>
internal static class ResourceStrings
{
    private static readonly ObfuscatedStringData data = new ObfuscatedStringData("DevExpressStrings.txt");

    internal static string Get(int id)
    {
        return data.Get(id);
    }
}

namespace ObfuscatedStrings
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return global::ResourceStrings.Get(id);
        }
    }
}

namespace ObfuscatorRuntime
{
    /// <summary>
    /// 混淆器运行时初始化
    /// </summary>
    internal static class Bootstrap
    {
        internal static void Initialize()
        {
            global::Bootstrap.Initializer.Initialize();
        }
    }
}
