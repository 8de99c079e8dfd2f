/*
 * Orders MatProduct objects by ascending createTime, not inOutCreateTime; equal times compare as
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Midero.Entity
{
	public class LhMatProductComparer : IComparer<MatProduct>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public int Compare(MatProduct x, MatProduct y)
		{
			return x.createTime.CompareTo(y.createTime);
		}
	}
}
