/*
 * Four outcomes numbered 0 to 3: Ovvride, CopyAndRename, Skip and Cancel.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum FileOvvrideResults
    {
        Ovvride,
        CopyAndRename,
        Skip,
        Cancel
    }
}
