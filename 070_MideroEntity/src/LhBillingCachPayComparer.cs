using Midero.Entity;
using System;
using System.Collections.Generic;

/// <summary>
/// 预缴打款-按生成时间倒序排序
/// </summary>
public class LhBillingCachPayComparer : IComparer<LhBillingCachPay>
{
	/// <summary>
	/// 比较方法
	/// </summary>
	/// <param name="x"></param>
	/// <param name="y"></param>
	/// <returns></returns>
    public int Compare(LhBillingCachPay x, LhBillingCachPay y)
    {
        // Arguments are swapped so later createTime sorts first; a null x or y throws here, so
        // lists must hold no null entries.
        return y.createTime.CompareTo(x.createTime);
    }
}
