using System;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// Delegate method which raised the Changed event.
    /// </summary>
    public delegate void ChangedEventHandler(object sender, ChangedEventArgs e);
}
