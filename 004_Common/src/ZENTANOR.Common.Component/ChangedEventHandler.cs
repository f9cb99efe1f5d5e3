/*
 * Event delegate in the usual sender and args shape, carrying ChangedEventArgs.
 */
namespace ZENTANOR.Common.Component
{
    public delegate void ChangedEventHandler(object sender, ChangedEventArgs e);
}
