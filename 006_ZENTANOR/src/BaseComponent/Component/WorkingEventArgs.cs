using System;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// Delegate method which raised the Working event.
    /// </summary>
    public delegate void WorkingEventHandler(object sender, WorkingEventArgs e);
}
