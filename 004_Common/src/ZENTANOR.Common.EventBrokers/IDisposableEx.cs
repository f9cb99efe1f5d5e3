/*
 * IDisposable extended with IsDisposed so callers can check state before use.
 */
namespace ZENTANOR.Common.EventBrokers
{
    using System;

    public interface IDisposableEx : IDisposable
    {
        bool IsDisposed { get; }
    }
}
