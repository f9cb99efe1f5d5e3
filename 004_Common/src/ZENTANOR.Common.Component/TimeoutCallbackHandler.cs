/*
 * Callback taking an object array of values and returning nothing.
 */
namespace ZENTANOR.Common.Component
{
    public delegate void TimeoutCallbackHandler(object[] values);
}
