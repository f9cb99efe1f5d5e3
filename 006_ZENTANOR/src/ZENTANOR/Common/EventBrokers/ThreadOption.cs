using System;

namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// The thread option calling the EventHandler.
    /// </summary>
    public enum ThreadOption
    {
        /// <summary>
        /// The EventHandler is called on the same thread on which Publish was called.
        /// </summary>
        Publisher,

        /// <summary>
        /// The EventHandler is called on a background thread.
        /// </summary>
        Background,

        /// <summary>
        /// The EventHandler is called on the user interface thread.
        /// </summary>
        UserInterface
    }
}
