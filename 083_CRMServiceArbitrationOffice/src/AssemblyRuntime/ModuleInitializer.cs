/*
 * Declares an internal class whose static constructor, instance constructor and Initialize method
 * all have empty bodies, so invoking any of them changes no state.
 */
namespace AssemblyRuntime
{
    using System.Runtime.CompilerServices;

    internal class ModuleInitializer
    {
        /// <summary>
        /// NoInlining keeps each of these methods a separate call rather than merged into its
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModuleInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ModuleInitializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        private static bool initialized;
    }
}
