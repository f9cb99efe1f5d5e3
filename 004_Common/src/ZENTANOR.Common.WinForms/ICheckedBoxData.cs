/*
 * One checkable item with a read-only DisplayName and a settable Checked state.
 */
namespace ZENTANOR.Common.WinForms
{
    public interface ICheckedBoxData
    {
        string DisplayName { get; }

        bool Checked { get; set; }
    }
}
