using System;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// Delegate method which raised the Completed event.
    /// </summary>
    public delegate void CompletedEventHandler(object sender, CompletedEventArgs e);
}
