/*
 * Declares an internal class holding a static flag and three empty members, each marked NoInlining
 * so the JIT compiles it as a separate call.
 */
using System.Runtime.CompilerServices;

namespace InternationalComplaintConsult.Runtime
{
	internal class RuntimeInitializer
	{
		/// <summary>
		/// Nothing in this class assigns it, so it keeps the default false.
		/// </summary>
		static bool initialized;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RuntimeInitializer()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static RuntimeInitializer()
		{
		}
	}
}
