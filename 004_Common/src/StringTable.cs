/// <summary>
/// 混淆器字符串表（原表缺失）：按 id 取字符串，数据在 StringTable.txt（嵌入资源），
/// 与 EAULc2t3lerVAGKI4Jb.IUr4PrtRX3qwZDLWU9Y 共用同一 id 空间；表中没有的 id 抛出异常
/// </summary>
internal static class StringTable
{
    private static readonly ObfuscatedStringData data = new ObfuscatedStringData("StringTable.txt");

    internal static string Get(int id)
    {
        return data.Get(id);
    }
}
