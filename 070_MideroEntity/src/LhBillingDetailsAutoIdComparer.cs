/*
 * Orders LhBillingDetails objects in ascending order of autoId, for sorting methods that take an
 * IComparer.
 */
using System;
using System.Collections.Generic;
using NORRAREL.Framework.Utility;

namespace Midero.Entity
{
    /// <summary>
    /// 按autoId排序比较器
    /// </summary>
    public class LhBillingDetailsAutoIdComparer : IComparer<LhBillingDetails>
    {
        public int Compare(LhBillingDetails x, LhBillingDetails y)
        {
            // Equal ids give 0; a null argument throws NullReferenceException when autoId is read.
            return x.autoId.CompareTo(y.autoId);
        }
    }
}
