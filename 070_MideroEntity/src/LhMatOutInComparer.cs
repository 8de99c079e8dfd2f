/*
 * Orders MatProduct objects by ascending inOutCreateTime; equal times return 0, so List.Sort may
 * reorder them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	public class LhMatOutInComparer : IComparer<MatProduct>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(MatProduct x, MatProduct y)
		{
			return x.inOutCreateTime.CompareTo(y.inOutCreateTime);
		}
	}
}
