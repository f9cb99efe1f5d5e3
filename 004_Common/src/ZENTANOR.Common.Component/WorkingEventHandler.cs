/*
 * Event delegate in the usual sender and args shape, carrying WorkingEventArgs.
 */
namespace ZENTANOR.Common.Component
{
    public delegate void WorkingEventHandler(object sender, WorkingEventArgs e);
}
