namespace ZENTANOR.Common.Shared
{
    /// <summary>
    /// 用于标记的统一结果状态枚举。
    /// </summary>
    public enum BaseResultState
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
        /// 账户异常。
        /// </summary>
        AccountException = 100,

        /// <summary>
        /// 其他。
        /// </summary>
        Other = 1000,

        #region 账户异常

        /// <summary>
        /// 用户名错误。
        /// </summary>
        UserNameErr,

        /// <summary>
        /// 密码错误。
        /// </summary>
        PasswordErr,

        /// <summary>
        /// 服务器地址错误。
        /// </summary>
        ServerAddressErr,

        /// <summary>
        /// 连接服务器出错。
        /// </summary>
        ConnectServerErr,

        /// <summary>
        /// 禁止登陆此用户。
        /// </summary>
        LoginUserDeny

        #endregion
    }
}
