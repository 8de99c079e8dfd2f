/*
 * Groups a named column set with a search flag and its list of GridControlInfo column
 * descriptions.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Midero.Entity
{
	public class InterfaceColumnsInfo
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _showSearch;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<GridControlInfo> _gridControlInfo;

		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		public bool ShowSearch
		{
			get
			{
				return this._showSearch;
			}
			set
			{
				this._showSearch = value;
			}
		}

		/// <summary>
		/// Null until assigned; the setter stores the given list reference, so later changes to
		/// that list show through this property.
		/// </summary>
		public List<GridControlInfo> GridControlInfo
		{
			get
			{
				return this._gridControlInfo;
			}
			set
			{
				this._gridControlInfo = value;
			}
		}
	}
}
