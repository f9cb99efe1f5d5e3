/*
 * File filter choice: ALL, the default 0, or PDF at 1.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum ShowFileType
    {
        ALL,
        PDF
    }
}
