namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 计算选项。
    /// </summary>
    public enum ComputeOptions
    {
        /// <summary>
        /// MD5计算。
        /// </summary>
        ComputeMD5 = 0,

        /// <summary>
        /// CRC32校验。
        /// </summary>
        ComputeCRC32 = 1,

        /// <summary>
        /// SHA算法。
        /// </summary>
        ComputeSHA1 = 2
    }
}
