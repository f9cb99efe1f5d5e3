/*
 * Event delegate in sender and args shape, carrying SelectedFolderChangedEventArgs.
 */
namespace ZENTANOR.Common.WinForms
{
    public delegate void SelectedFolderChangedEventHandler(object sender, SelectedFolderChangedEventArgs e);
}
