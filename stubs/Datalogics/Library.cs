// Stand-in for Datalogics PDFL (Datalogics.PDFL), which cannot be had: only the members the project calls.
using System;

namespace Datalogics.PDFL
{
    /// <summary>库的生存期；授权检查始终拒绝（替身不能通过许可证检查）</summary>
    public sealed class Library : IDisposable
    {
        public Library()
        {
        }

        /// <summary>许可证检查：替身无论密钥为何都拒绝</summary>
        public static bool EnableLicensedBehavior(string key)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
