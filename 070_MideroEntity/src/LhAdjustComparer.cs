/*
 * Orders LhAdjustBill objects by ascending createTime; equal times return 0, so an unstable sort
 * such as List.Sort may reorder them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	public class LhAdjustComparer : IComparer<LhAdjustBill>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(LhAdjustBill x, LhAdjustBill y)
		{
			return x.createTime.CompareTo(y.createTime);
		}
	}
}
