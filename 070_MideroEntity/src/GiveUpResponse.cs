/*
 * Holds an integer state and a message text as plain stored properties, with no checks on either
 * value.
 */
using System.Diagnostics;

namespace Midero.Entity
{
	public class GiveUpResponse
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _state;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _message;

		/// <summary>
		/// Reads 0 when never set.
		/// </summary>
		public int state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}

		public string message
		{
			get
			{
				return this._message;
			}
			set
			{
				this._message = value;
			}
		}
	}
}
