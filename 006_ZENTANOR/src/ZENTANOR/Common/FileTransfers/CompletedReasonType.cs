/*
 * The values start at 1, so default(CompletedReasonType), which is 0, matches no member.
 */
namespace ZENTANOR.Common.FileTransfers
{
    /// <summary>
    /// 文件传输结束原因。
    /// </summary>
    public enum CompletedReasonType
    {
        Error = 1,
        Cancle = 2,
        End = 3
    }
}
