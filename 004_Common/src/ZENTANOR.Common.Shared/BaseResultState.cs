/*
 * Result codes where Success is 0, Failed 1, and the login errors follow Other.
 */
namespace ZENTANOR.Common.Shared
{
    public enum BaseResultState
    {
        Success,
        Failed,
        AccountException = 100,
        Other = 1000,
        /// <summary>
        /// Hex 0x3e9 to 0x3ed are 1001 to 1005, directly after Other.
        /// </summary>
        UserNameErr = 0x3e9,
        PasswordErr = 0x3ea,
        ServerAddressErr = 0x3eb,
        ConnectServerErr = 0x3ec,
        LoginUserDeny = 0x3ed
    }
}
