/*
 * Holds an internal static flag and an empty method the JIT is told never to inline.
 */
namespace Midero.Entity.Constant
{
    internal class InnerConstant
    {
        static bool initialized;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Initialize() { }
    }
}
