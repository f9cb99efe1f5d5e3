namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 业务常量（原类缺失，按调用处补写）
    /// </summary>
    public static class BusiConst
    {
        /// <summary>
        /// 压缩文件扩展名
        /// </summary>
        public const string App_ZipExt = ".zip";
    }
}
