/*
 * Callback receiving the TimerLoopTask sender and an untyped argument.
 */
namespace ZENTANOR.Common.Component
{
    public delegate void LoopTaskCallback(TimerLoopTask sender, object args);
}
