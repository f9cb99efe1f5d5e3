namespace EAULc2t3lerVAGKI4Jb
{
    /// <summary>
    /// 混淆器字符串解密类（原表缺失）：与 StringTable 同一 id 空间，数据在 StringTable.txt
    /// </summary>
    internal static class IUr4PrtRX3qwZDLWU9Y
    {
        internal static string ilERFh7RAf(int id)
        {
            return global::StringTable.Get(id);
        }
    }
}
