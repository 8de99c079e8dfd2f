/*
 * Declares an internal helper whose static Initialize method and both constructors have empty
 * bodies, so calling any of them has no effect.
 */
using System.Runtime.CompilerServices;

namespace RuntimeSupport
{
    /// <summary>
    /// Summary for RuntimeHelper
    /// </summary>
    class RuntimeHelper
    {
        /// <summary>
        /// NoInlining keeps this empty method a real call in callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeHelper()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeHelper()
        {
        }

        private static bool isInitialized;
    }
}
