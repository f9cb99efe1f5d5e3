/*
 * Completion reasons numbered from 1, so 0 matches none: Error, Cancle, End.
 */
namespace ZENTANOR.Common.FileTransfers
{
    public enum CompletedReasonType
    {
        Error = 1,
        Cancle = 2,
        End = 3
    }
}
