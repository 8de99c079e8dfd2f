/*
 * Sorts billing details newest first by creation time.
 */
using System;
using System.Collections.Generic;

namespace Midero.Entity
{
    public class LhBillingDetailsComparer : IComparer<LhBillingDetails>
    {
        public int Compare(LhBillingDetails x, LhBillingDetails y)
        {
            // Comparing y to x reverses the order, so a later createTime sorts earlier.
            return y.createTime.CompareTo(x.createTime);
        }
    }
}
