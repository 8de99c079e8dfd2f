/*
 * Pairs a waybill number with its GiveUpResponse through plain stored properties.
 */
using System.Diagnostics;

namespace Midero.Entity
{
	public class GiveUpInfo
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _waybillNo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private GiveUpResponse _value;

		public string waybillNo
		{
			get
			{
				return this._waybillNo;
			}
			set
			{
				this._waybillNo = value;
			}
		}

		/// <summary>
		/// Null until assigned, so callers must check it before reading state or message.
		/// </summary>
		public GiveUpResponse value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
	}
}
