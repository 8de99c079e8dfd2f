/*
 * Orders GridControlInfo instances ascending by index through int.CompareTo.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
	public class GridControlInfoComparer : IComparer<GridControlInfo>
	{
		/// <summary>
		/// Both arguments must be non-null.
		/// </summary>
		public int Compare(GridControlInfo x, GridControlInfo y)
		{
			return x.index.CompareTo(y.index);
		}
	}
}
