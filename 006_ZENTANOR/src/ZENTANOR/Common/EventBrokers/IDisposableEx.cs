using System;

namespace ZENTANOR.Common.EventBrokers
{
    /// <summary>
    /// Represents a Disposable object.
    /// </summary>
    public interface IDisposableEx : IDisposable
    {
        /// <summary>
        /// Gets a value indicating whether the instance is disposed.
        /// </summary>
        bool IsDisposed { get; }
    }
}
