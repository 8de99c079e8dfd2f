/*
 * Holds an id, a code and a name as three string properties, each reading or writing its own
 * private field directly. Nothing is validated or derived, so every value stays null until it is
 * set.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	public class LhSettObject
	{
		/// <summary>
		/// The backing fields are hidden from debugger windows, so a debugger lists only the Id,
		/// Code and Name properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _id;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _code;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		public string Id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._id = value;
			}
		}

		public string Code
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._code;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._code = value;
			}
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._name = value;
			}
		}
	}
}
