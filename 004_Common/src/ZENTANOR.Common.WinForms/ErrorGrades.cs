/*
 * Three severity levels rising from Information 0 to Error 2.
 */
namespace ZENTANOR.Common.WinForms
{
    public enum ErrorGrades
    {
        Information,
        Warning,
        Error
    }
}
