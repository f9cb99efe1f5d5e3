/*
 * Declares an internal class with empty constructors, an empty Initialize method and a private
 * static flag.
 */
namespace Bootstrap
{
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    internal class Initializer
    {
        /// <summary>
        /// NoInlining keeps the JIT from merging these calls into their callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Initializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Initializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        private static bool initialized;
    }
}
