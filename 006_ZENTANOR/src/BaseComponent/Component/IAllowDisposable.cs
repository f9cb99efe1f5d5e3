using System;

namespace ZENTANOR.Common.Component
{
    /// <summary>
    /// Allow the disposed object interface.
    /// </summary>
    public interface IAllowDisposable : IDisposable
    {
        /// <summary>
        /// User-defined data.
        /// </summary>
        object Tag { get; set; }

        /// <summary>
        /// Get wether the object has been disposed.
        /// </summary>
        bool Disposable { get; }

        /// <summary>
        /// Dispose coerce method.
        /// </summary>
        void DisposeCoerce();
    }
}
