/*
 * Sort comparer that puts LhStlCodInmonitor items with a later handInTime first by comparing y
 * against x.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;

public class LhStlCodInmonitorComparer : IComparer<LhStlCodInmonitor>
{
    public int Compare(LhStlCodInmonitor x, LhStlCodInmonitor y)
    {
        //按时间倒序排序
        return y.handInTime.CompareTo(x.handInTime);
    }
}
