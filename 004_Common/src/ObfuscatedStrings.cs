namespace ObfuscatedStrings
{
    /// <summary>
    /// 混淆器字符串类（原表缺失）：与 global::StringTable 同一 id 空间，数据在 StringTable.txt；表中没有的 id 抛出异常
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return global::StringTable.Get(id);
        }
    }
}

namespace ObfuscatorRuntime
{
    /// <summary>
    /// 混淆器运行时初始化：字符串表按需加载，这里无事可做
    /// </summary>
    internal static class Bootstrap
    {
        internal static void Initialize()
        {
        }
    }
}

/// <summary>
/// 混淆器字符串类（原表缺失）：与 global::StringTable 同一 id 空间，数据在 StringTable.txt；表中没有的 id 抛出异常
/// </summary>
internal static class ResourceStrings
{
    internal static string Get(int id)
    {
        return global::StringTable.Get(id);
    }
}
