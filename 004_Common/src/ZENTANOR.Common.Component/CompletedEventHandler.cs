/*
 * Event delegate in the usual sender and args shape, carrying CompletedEventArgs.
 */
namespace ZENTANOR.Common.Component
{
    public delegate void CompletedEventHandler(object sender, CompletedEventArgs e);
}
