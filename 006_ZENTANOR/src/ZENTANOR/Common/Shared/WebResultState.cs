namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 用于WEB标记的统一结果状态枚举。
    /// </summary>
    public enum WebResultState
    {
        /// <summary>
        /// 成功。
        /// </summary>
        Success = 0,

        /// <summary>
        /// 失败。
        /// </summary>
        Failed = 1,

        /// <summary>
        /// 未登陆。
        /// </summary>
        UnLogin = 2,
        /// <summary>
        /// 无权限。
        /// </summary>
        NoPermission = 3,

        /// <summary>
        /// 错误。
        /// </summary>
        Error = 4,

        /// <summary>
        /// 异常。
        /// </summary>
        Exception = 5,

        /// <summary>
        /// 其他。
        /// </summary>
        Other = 100
    }
}
