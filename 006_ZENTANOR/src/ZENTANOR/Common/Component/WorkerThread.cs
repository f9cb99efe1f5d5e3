/*
 * Declares an internal delegate that takes a task id string and an argument object.
 */
using ZENTANOR.Common.Logger;
using System.Windows.Forms;

namespace ZENTANOR.Common.Component
{
    internal delegate void WorkerThreadStartDelegate(string taskId, object argument);
}
