/*
 * Describes how one grid column is shown: its name, position, visibility, width, colours, data
 * type, format text and filter popup mode. Every property just stores and returns its field with
 * no validation, and GridControlInfoComparer orders instances by index.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace Midero.Entity
{
	public class GridControlInfo
	{
		/// <summary>
		/// Backing fields carry DebuggerBrowsable Never, so debugger windows show only the public
		/// properties rather than each value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _columnName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _index;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _display;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _fileName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _columnWidth;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Color _columnHeadForeColor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Color _columnCellForeColor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Color _columnCellBgColor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Type _columnType;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _columnFormat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _filterPopupMode;

		public string columnName
		{
			get
			{
				return this._columnName;
			}
			set
			{
				this._columnName = value;
			}
		}

		/// <summary>
		/// Sort key read by GridControlInfoComparer; duplicates are allowed and compare equal, so
		/// their relative order is left to whatever sorts them.
		/// </summary>
		public int index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}

		public bool display
		{
			get
			{
				return this._display;
			}
			set
			{
				this._display = value;
			}
		}

		public string fileName
		{
			get
			{
				return this._fileName;
			}
			set
			{
				this._fileName = value;
			}
		}

		public int columnWidth
		{
			get
			{
				return this._columnWidth;
			}
			set
			{
				this._columnWidth = value;
			}
		}

		/// <summary>
		/// Color is a struct, so an unset colour is default(Color), which equals Color.Empty rather
		/// than any named colour.
		/// </summary>
		public Color columnHeadForeColor
		{
			get
			{
				return this._columnHeadForeColor;
			}
			set
			{
				this._columnHeadForeColor = value;
			}
		}

		public Color columnCellForeColor
		{
			get
			{
				return this._columnCellForeColor;
			}
			set
			{
				this._columnCellForeColor = value;
			}
		}

		public Color columnCellBgColor
		{
			get
			{
				return this._columnCellBgColor;
			}
			set
			{
				this._columnCellBgColor = value;
			}
		}

		/// <summary>
		/// Holds a System.Type reference and is null until set, so code reading it must handle the
		/// null case.
		/// </summary>
		public Type columnType
		{
			get
			{
				return this._columnType;
			}
			set
			{
				this._columnType = value;
			}
		}

		public string columnFormat
		{
			get
			{
				return this._columnFormat;
			}
			set
			{
				this._columnFormat = value;
			}
		}

		public string filterPopupMode
		{
			get
			{
				return this._filterPopupMode;
			}
			set
			{
				this._filterPopupMode = value;
			}
		}
	}
}
