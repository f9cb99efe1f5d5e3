/*
 * Delegate taking only OperateEventArgs, with no sender parameter.
 */
namespace ZENTANOR.Common.WinForms
{
    public delegate void DTranEventHandler(OperateEventArgs e);
}
