/*
 * Disposable contract adding a Disposable flag, a DisposeCoerce method and a free-form Tag.
 */
namespace ZENTANOR.Common.Component
{
    using System;

    public interface IAllowDisposable : IDisposable
    {
        void DisposeCoerce();

        bool Disposable { get; }

        object Tag { get; set; }
    }
}
