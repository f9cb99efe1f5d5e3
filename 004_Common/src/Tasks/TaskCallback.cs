/*
 * Delegate invoked with a string task id and an untyped argument.
 */
namespace Tasks
{
    internal delegate void TaskCallback(string taskId, object argument);
}
